using DevExpress.XtraEditors;
using System.ComponentModel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Repository;

namespace Galdatix.Dralebex.Backoffice
{
    partial class PlannedProductionOrderDetailForm : XtraForm, IBaseView
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.productionVLinesGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPVLVARIANTCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPVLVARIANTNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPVLUNITCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPVLAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPVLSTAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.productionLinesGridControl = new DevExpress.XtraGrid.GridControl();
            this.productionLinesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.productionLinesGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPLISORDERED = new DevExpress.XtraGrid.Columns.GridColumn();
            this.isOrderedPLCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colPLITEMCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPLITEMNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPLITEMNAME2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPLITEMNAME3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPLUNITCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPLAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPLSTAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.detailRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.saveBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.refreshBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.printBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.printPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.printDesignListBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.RowCountBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.doDefaultDesignBarButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.logoTransferBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.processDetailRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.whouseTransferVLinesGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colWTVLVARIANTCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWTVLVARIANTNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWTVLUNITCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWTVLAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWTVLSTAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.whouseTransferLinesGridControl = new DevExpress.XtraGrid.GridControl();
            this.whouseTransferLinesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.whouseTransferLinesGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colWTLISORDERED = new DevExpress.XtraGrid.Columns.GridColumn();
            this.isOrderedWTLCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colWTLITEMCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWTLITEMNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWTLITEMNAME2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWTLITEMNAME3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWTLUNITCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWTLAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWTLSTAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wasteVLinesGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colWVLVARIANTCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWVLVARIANTNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWVLUNITCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWVLAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWVLSTAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wasteLinesGridControl = new DevExpress.XtraGrid.GridControl();
            this.wasteLinesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.wasteLinesGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colWLISORDERED = new DevExpress.XtraGrid.Columns.GridColumn();
            this.isOrderedWLCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colWLITEMCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWLITEMNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWLITEMNAME2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWLITEMNAME3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWLUNITCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWLAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWLSTAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.consumeVLinesGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCVLVARIANTCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCVLVARIANTNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCVLUNITCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCVLAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCVLSTAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.consumeLinesGridControl = new DevExpress.XtraGrid.GridControl();
            this.consumeLinesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.consumeLinesGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCLISORDERED = new DevExpress.XtraGrid.Columns.GridColumn();
            this.isOrderedCLCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colCLITEMCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCLITEMNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCLITEMNAME2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCLITEMNAME3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCLUNITCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCLAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCLSTAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.consumeTerminalsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.productionOrdersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.detailBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.descriptionMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.factoryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.productionTerminalsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.orderRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.orderRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.newBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.editBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.deleteBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.viewBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.showStatusBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.waitingStatusBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.complatedStatusBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.cancelStatusBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.processRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.selectBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.templatePopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.wasteLinesBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.wasteLinesTopBar = new DevExpress.XtraBars.Bar();
            this.wasteAddItemsBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.wasteBarcodesBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.wasteResetLineBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.wasteLinesStatusBar = new DevExpress.XtraBars.Bar();
            this.wasteLinesRecordCountBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.wasteLinesBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.wasteSplitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.wasteOrdersGridControl = new DevExpress.XtraGrid.GridControl();
            this.wasteOrdersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.wasteOrdersGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colWFFICHENO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWFSTATUSINFO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWFSOURCENAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWFLGSTFICHENO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWFDISPLINEFICHENO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWFWSNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWFOPERATIONNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barDockControl25 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl26 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl27 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl28 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl35 = new DevExpress.XtraBars.BarDockControl();
            this.wasteOrdersBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.wasteOrdersTopBar = new DevExpress.XtraBars.Bar();
            this.wasteCalcBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.wasteStatusBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.wasteContinueBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.wasteActivateBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.wastePauseBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.wasteSuspendBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.wasteCompleteBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.wasteBarcodeSelectBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.wasteResetBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.wasteUndoBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.wasteTransferBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.wasteAllTransferBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.wasteEmptyBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.wasteOccupationBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.wasteStopTransactionBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.wasteOrdersStatusBar = new DevExpress.XtraBars.Bar();
            this.wasteOrdersRecordCountBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.wasteOrdersDoDefaultBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControl33 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl34 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl36 = new DevExpress.XtraBars.BarDockControl();
            this.wasteTerminalsGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.wasteTerminalsAllCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.wasteTerminalsCheckedListBoxControl = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.wasteTerminalsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.barDockControl29 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl30 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl31 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl32 = new DevExpress.XtraBars.BarDockControl();
            this.wasteXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.wastePanelControl = new DevExpress.XtraEditors.PanelControl();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.consumeXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.consumePanelControl = new DevExpress.XtraEditors.PanelControl();
            this.consumeSplitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.consumeOrdersGridControl = new DevExpress.XtraGrid.GridControl();
            this.consumeOrdersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.consumeOrdersGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCFFICHENO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCFSTATUSINFO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCFSOURCENAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCFLGSTFICHENO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCFDISPLINEFICHENO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCGWSNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOPERATIONNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barDockControl5 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl6 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl7 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl8 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl43 = new DevExpress.XtraBars.BarDockControl();
            this.consumeFicesBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.consumeOrdersTopBar = new DevExpress.XtraBars.Bar();
            this.consumeCalcBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.consumeStatusBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.consumeContinueBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.consumeActivateBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.consumePauseBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.consumeSuspendBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.consumeCompleteBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.consumeBarcodeSelectBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.consumeResetBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.consumeUndoBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.consumeTransferBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.consumeAllTransferBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.consumeEmptyBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.consumeOccupationBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.consumeStopTransactionBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.consumeOrdersStatusBar = new DevExpress.XtraBars.Bar();
            this.consumeOrdersRecordCountBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.consumeOrdersDoDefaultBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControl41 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl42 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl44 = new DevExpress.XtraBars.BarDockControl();
            this.consumeTerminalsGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.consumeTerminalsAllCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.consumeTerminalsCheckedListBoxControl = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.barDockControl37 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl38 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl39 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl40 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl47 = new DevExpress.XtraBars.BarDockControl();
            this.consumeLinesBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.consumeLinesTopBar = new DevExpress.XtraBars.Bar();
            this.consumeAddItemsBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.consumeBarcodesBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.consumeBarcodeReservationsBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.consumeResetLineBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.consumeLinesStatusBar = new DevExpress.XtraBars.Bar();
            this.consumeLinesRecordCountBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.consumeLinesDoDefaultBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControl45 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl46 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl48 = new DevExpress.XtraBars.BarDockControl();
            this.whouseTransferContinueBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.whouseTransferActivateBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.whouseTransferPauseBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.whouseTransferSuspendBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.whouseTransferCompleteBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.whouseTransferBarcodeSelectBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.whouseTransferResetBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.whouseTransferUndoBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.whouseTransferTransferBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.whouseTransferAllTransferBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.whouseTransferEmptyBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.productionTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.productionPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.productionSplitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.productionOrdersGridControl = new DevExpress.XtraGrid.GridControl();
            this.productionOrdersGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPFFICHENO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPFSTATUSINFO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPFSOURCENAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPFLGSTFICHENO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPFDISPLINEFICHENO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPFWSNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPFOPERATIONNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.productionLinesBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.productionOrdersStatusBar = new DevExpress.XtraBars.Bar();
            this.productionOrdersRecordCountBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.productionOrdersDoDefaultBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.productionOrdersTopBar = new DevExpress.XtraBars.Bar();
            this.productionCalcBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.productionStatusBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.productionContinueBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.productionActivateBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.productionPauseBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.productionSuspendBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.productionCompleteBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.productionBarcodeSelectBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.productionResetBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.productionUndoBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.productionTransferBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.productionAllTransferBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.productionEmptyBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.productionOccupationBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.productionStopTransactionBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.isPackingBarCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.customerBarcodeEntryBarCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.productionTerminalsGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.productionTerminalsAllCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.productionTerminalsCheckedListBoxControl = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.barDockControl15 = new DevExpress.XtraBars.BarDockControl();
            this.productionOrdersBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.productionLinesTopBar = new DevExpress.XtraBars.Bar();
            this.productionOrderAllBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.productionAddItemsBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.productionBarcodesBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineLabelPrintBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.productionResetLineBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.productionLinesStatusBar = new DevExpress.XtraBars.Bar();
            this.productionLinesRecordCountBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.productionLinesDoDefaultBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControl13 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl14 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl16 = new DevExpress.XtraBars.BarDockControl();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pprodordOrdersTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.whouseTransferXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.whouseTransferPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.whouseTransferSplitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.whouseTransferOrdersGridControl = new DevExpress.XtraGrid.GridControl();
            this.whouseTransferOrdersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.whouseTransferOrdersGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colWTFFICHENO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWTFSTATUSINFO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWTFSOURCENAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWTFDESTNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWTFLGSTFICHENO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWTFDISPLINEFICHENO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWTFWSNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWTFOPERATIONNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barDockControl17 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl18 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl19 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl20 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl51 = new DevExpress.XtraBars.BarDockControl();
            this.whouseTransferOrdersBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.whouseTransferOrdersTopBar = new DevExpress.XtraBars.Bar();
            this.whouseTransferCalcBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.whouseTransferStatusBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.whouseTransferOccupationBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.whouseTransferStopTransactionBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.whouseTransferOrdersStatusBar = new DevExpress.XtraBars.Bar();
            this.whouseTransferOrdersRecordCountBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.whouseTransferOrdersDoDefaultBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControl49 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl50 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl52 = new DevExpress.XtraBars.BarDockControl();
            this.whouseTransferTerminalsGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.whouseTransferTerminalsAllCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.whouseTransferTerminalsCheckedListBoxControl = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.whouseTransferTerminalsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.barDockControl21 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl22 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl23 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl24 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl55 = new DevExpress.XtraBars.BarDockControl();
            this.whouseTransferLinesBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.whouseTransferLinesTopBar = new DevExpress.XtraBars.Bar();
            this.whouseTransferAddItemsBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.whouseTransferBarcodesBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.whouseTransferResetLineBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.whouseTransferLinesStatusBar = new DevExpress.XtraBars.Bar();
            this.whouseTransferLinesRecordCountBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.whouseTransferLinesDoDefaultBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControl53 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl54 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl56 = new DevExpress.XtraBars.BarDockControl();
            this.operationXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.operarionPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.operationOrdersGridControl = new DevExpress.XtraGrid.GridControl();
            this.operationOrdersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.operationOrdersGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOFFICHENO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOPSTATUSINFO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOPDISPLINEFICHENO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOPWSNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOPOPERATIONNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOPISORDERED = new DevExpress.XtraGrid.Columns.GridColumn();
            this.isOrderedOPCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.operationTerminalsGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.operationTerminalsAllCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.operationTerminalsCheckedListBoxControl = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.operationTerminalsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.barDockControl59 = new DevExpress.XtraBars.BarDockControl();
            this.operationBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.operationTopBar = new DevExpress.XtraBars.Bar();
            this.operationStatusBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.operationContinueBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.operationActivateBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.operationPauseBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.operationSuspendBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.operationCompleteBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.operationUndoBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.operationTransferBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.operationAllTransferBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.operationEmptyBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.operationOccupationBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.operationStopTransactionBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.operationStatusBar = new DevExpress.XtraBars.Bar();
            this.operationOrdersRecordCountBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControl57 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl58 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl60 = new DevExpress.XtraBars.BarDockControl();
            this.orderInfoGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.dispatchNoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.dateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.docodelabelControl = new DevExpress.XtraEditors.LabelControl();
            this.dateLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.ficheNoLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.ficheNoButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.factoryLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.prodordOrderInfosGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.lgProdordFicheNoButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.plnamountTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.unitCodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.itemNameButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.itemCodeButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.autoTransferCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.mainPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.pprodordOrdersPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.barDockControl11 = new DevExpress.XtraBars.BarDockControl();
            this.pprodordOrdersBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.pprodordOrdersBar = new DevExpress.XtraBars.Bar();
            this.productionOrdersBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.consumeOrdersBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.wasteOrdersBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.whouseTransferOrdersBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.getTemplateBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.saveTemplateBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.operationOrdersBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControl9 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl10 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl12 = new DevExpress.XtraBars.BarDockControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.simultaneousOutableCalcCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.terminalSingleScreenModeCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.materialSlipsCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.routingCodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.routingNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.masterCodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.masterNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.bomrevCodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.bomrevNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.consumeOrderAllBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.wasteOrderAllBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.whouseTransferOrderAllBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.operationOrderAllBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.productionVLinesGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productionLinesGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productionLinesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productionLinesGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.isOrderedPLCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.whouseTransferVLinesGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.whouseTransferLinesGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.whouseTransferLinesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.whouseTransferLinesGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.isOrderedWTLCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wasteVLinesGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wasteLinesGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wasteLinesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wasteLinesGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.isOrderedWLCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.consumeVLinesGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.consumeLinesGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.consumeLinesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.consumeLinesGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.isOrderedCLCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.consumeTerminalsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productionOrdersBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.descriptionMemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.factoryBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productionTerminalsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.templatePopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wasteLinesBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wasteSplitContainerControl)).BeginInit();
            this.wasteSplitContainerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wasteOrdersGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wasteOrdersBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wasteOrdersGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wasteOrdersBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wasteTerminalsGroupControl)).BeginInit();
            this.wasteTerminalsGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wasteTerminalsAllCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wasteTerminalsCheckedListBoxControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wasteTerminalsBindingSource)).BeginInit();
            this.wasteXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wastePanelControl)).BeginInit();
            this.wastePanelControl.SuspendLayout();
            this.consumeXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.consumePanelControl)).BeginInit();
            this.consumePanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.consumeSplitContainerControl)).BeginInit();
            this.consumeSplitContainerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.consumeOrdersGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.consumeOrdersBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.consumeOrdersGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.consumeFicesBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.consumeTerminalsGroupControl)).BeginInit();
            this.consumeTerminalsGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.consumeTerminalsAllCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.consumeTerminalsCheckedListBoxControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.consumeLinesBarManager)).BeginInit();
            this.productionTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.productionPanelControl)).BeginInit();
            this.productionPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.productionSplitContainerControl)).BeginInit();
            this.productionSplitContainerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.productionOrdersGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productionOrdersGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productionLinesBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productionTerminalsGroupControl)).BeginInit();
            this.productionTerminalsGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.productionTerminalsAllCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productionTerminalsCheckedListBoxControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productionOrdersBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pprodordOrdersTabControl)).BeginInit();
            this.pprodordOrdersTabControl.SuspendLayout();
            this.whouseTransferXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.whouseTransferPanelControl)).BeginInit();
            this.whouseTransferPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.whouseTransferSplitContainerControl)).BeginInit();
            this.whouseTransferSplitContainerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.whouseTransferOrdersGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.whouseTransferOrdersBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.whouseTransferOrdersGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.whouseTransferOrdersBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.whouseTransferTerminalsGroupControl)).BeginInit();
            this.whouseTransferTerminalsGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.whouseTransferTerminalsAllCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.whouseTransferTerminalsCheckedListBoxControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.whouseTransferTerminalsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.whouseTransferLinesBarManager)).BeginInit();
            this.operationXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.operarionPanelControl)).BeginInit();
            this.operarionPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.operationOrdersGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.operationOrdersBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.operationOrdersGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.isOrderedOPCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.operationTerminalsGroupControl)).BeginInit();
            this.operationTerminalsGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.operationTerminalsAllCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.operationTerminalsCheckedListBoxControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.operationTerminalsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.operationBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderInfoGroupControl)).BeginInit();
            this.orderInfoGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dispatchNoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ficheNoButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.factoryLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prodordOrderInfosGroupControl)).BeginInit();
            this.prodordOrderInfosGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lgProdordFicheNoButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plnamountTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitCodeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemNameButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCodeButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoTransferCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainPanelControl)).BeginInit();
            this.mainPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pprodordOrdersPanelControl)).BeginInit();
            this.pprodordOrdersPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pprodordOrdersBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.simultaneousOutableCalcCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalSingleScreenModeCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.materialSlipsCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.routingCodeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.routingNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterCodeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bomrevCodeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bomrevNameTextEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // productionVLinesGridView
            // 
            this.productionVLinesGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPVLVARIANTCODE,
            this.colPVLVARIANTNAME,
            this.colPVLUNITCODE,
            this.colPVLAMOUNT,
            this.colPVLSTAMOUNT});
            this.productionVLinesGridView.GridControl = this.productionLinesGridControl;
            this.productionVLinesGridView.Name = "productionVLinesGridView";
            this.productionVLinesGridView.OptionsBehavior.Editable = false;
            this.productionVLinesGridView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.productionVLinesGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.productionVLinesGridView.OptionsSelection.MultiSelect = true;
            this.productionVLinesGridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.productionVLinesGridView.OptionsView.ShowAutoFilterRow = true;
            this.productionVLinesGridView.OptionsView.ShowDetailButtons = false;
            this.productionVLinesGridView.OptionsView.ShowGroupPanel = false;
            // 
            // colPVLVARIANTCODE
            // 
            this.colPVLVARIANTCODE.Caption = "Varyant Kodu";
            this.colPVLVARIANTCODE.FieldName = "VARIANTCODE";
            this.colPVLVARIANTCODE.Name = "colPVLVARIANTCODE";
            this.colPVLVARIANTCODE.Visible = true;
            this.colPVLVARIANTCODE.VisibleIndex = 0;
            // 
            // colPVLVARIANTNAME
            // 
            this.colPVLVARIANTNAME.Caption = "Varyant Açıklaması";
            this.colPVLVARIANTNAME.FieldName = "VARIANTNAME";
            this.colPVLVARIANTNAME.Name = "colPVLVARIANTNAME";
            this.colPVLVARIANTNAME.Visible = true;
            this.colPVLVARIANTNAME.VisibleIndex = 1;
            // 
            // colPVLUNITCODE
            // 
            this.colPVLUNITCODE.Caption = "Birim";
            this.colPVLUNITCODE.FieldName = "UNITCODE";
            this.colPVLUNITCODE.Name = "colPVLUNITCODE";
            this.colPVLUNITCODE.Visible = true;
            this.colPVLUNITCODE.VisibleIndex = 2;
            // 
            // colPVLAMOUNT
            // 
            this.colPVLAMOUNT.Caption = "Miktar";
            this.colPVLAMOUNT.DisplayFormat.FormatString = Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.colPVLAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPVLAMOUNT.FieldName = "AMOUNT";
            this.colPVLAMOUNT.Name = "colPVLAMOUNT";
            this.colPVLAMOUNT.Visible = true;
            this.colPVLAMOUNT.VisibleIndex = 3;
            // 
            // colPVLSTAMOUNT
            // 
            this.colPVLSTAMOUNT.Caption = "Üretilen Miktar";
            this.colPVLSTAMOUNT.DisplayFormat.FormatString = Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.colPVLSTAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPVLSTAMOUNT.FieldName = "STAMOUNT";
            this.colPVLSTAMOUNT.Name = "colPVLSTAMOUNT";
            this.colPVLSTAMOUNT.Visible = true;
            this.colPVLSTAMOUNT.VisibleIndex = 4;
            // 
            // productionLinesGridControl
            // 
            this.productionLinesGridControl.DataSource = this.productionLinesBindingSource;
            this.productionLinesGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.productionVLinesGridView;
            gridLevelNode1.RelationName = "PPRODLINE_LIST";
            this.productionLinesGridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.productionLinesGridControl.Location = new System.Drawing.Point(0, 32);
            this.productionLinesGridControl.MainView = this.productionLinesGridView;
            this.productionLinesGridControl.MenuManager = this.detailRibbonControl;
            this.productionLinesGridControl.Name = "productionLinesGridControl";
            this.productionLinesGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.isOrderedPLCheckEdit});
            this.productionLinesGridControl.Size = new System.Drawing.Size(473, 175);
            this.productionLinesGridControl.TabIndex = 0;
            this.productionLinesGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.productionLinesGridView,
            this.productionVLinesGridView});
            this.productionLinesGridControl.FocusedViewChanged += new DevExpress.XtraGrid.ViewFocusEventHandler(this.productionLinesGridControl_FocusedViewChanged);
            // 
            // productionLinesGridView
            // 
            this.productionLinesGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPLISORDERED,
            this.colPLITEMCODE,
            this.colPLITEMNAME,
            this.colPLITEMNAME2,
            this.colPLITEMNAME3,
            this.colPLUNITCODE,
            this.colPLAMOUNT,
            this.colPLSTAMOUNT});
            this.productionLinesGridView.GridControl = this.productionLinesGridControl;
            this.productionLinesGridView.Name = "productionLinesGridView";
            this.productionLinesGridView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.productionLinesGridView.OptionsDetail.ShowDetailTabs = false;
            this.productionLinesGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.productionLinesGridView.OptionsSelection.MultiSelect = true;
            this.productionLinesGridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.productionLinesGridView.OptionsView.ShowAutoFilterRow = true;
            this.productionLinesGridView.OptionsView.ShowGroupPanel = false;
            this.productionLinesGridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.productionLinesGridView_ShowingEditor);
            this.productionLinesGridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.productionLinesGridView_CellValueChanged);
            this.productionLinesGridView.DoubleClick += new System.EventHandler(this.productionLinesGridView_DoubleClick);
            this.productionLinesGridView.RowCountChanged += new System.EventHandler(this.productionLinesGridView_RowCountChanged);
            // 
            // colPLISORDERED
            // 
            this.colPLISORDERED.Caption = "Seç";
            this.colPLISORDERED.ColumnEdit = this.isOrderedPLCheckEdit;
            this.colPLISORDERED.FieldName = "ISORDERED";
            this.colPLISORDERED.MaxWidth = 30;
            this.colPLISORDERED.MinWidth = 30;
            this.colPLISORDERED.Name = "colPLISORDERED";
            this.colPLISORDERED.OptionsColumn.AllowMove = false;
            this.colPLISORDERED.OptionsColumn.AllowShowHide = false;
            this.colPLISORDERED.OptionsColumn.AllowSize = false;
            this.colPLISORDERED.OptionsColumn.ShowCaption = false;
            this.colPLISORDERED.Visible = true;
            this.colPLISORDERED.VisibleIndex = 0;
            this.colPLISORDERED.Width = 30;
            // 
            // isOrderedPLCheckEdit
            // 
            this.isOrderedPLCheckEdit.AutoHeight = false;
            this.isOrderedPLCheckEdit.Caption = "";
            this.isOrderedPLCheckEdit.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.isOrderedPLCheckEdit.Name = "isOrderedPLCheckEdit";
            // 
            // colPLITEMCODE
            // 
            this.colPLITEMCODE.Caption = "Mamul Kodu";
            this.colPLITEMCODE.FieldName = "ITEMCODE";
            this.colPLITEMCODE.Name = "colPLITEMCODE";
            this.colPLITEMCODE.OptionsColumn.ReadOnly = true;
            this.colPLITEMCODE.Visible = true;
            this.colPLITEMCODE.VisibleIndex = 1;
            this.colPLITEMCODE.Width = 159;
            // 
            // colPLITEMNAME
            // 
            this.colPLITEMNAME.Caption = "Mamul Adı";
            this.colPLITEMNAME.FieldName = "ITEMNAME";
            this.colPLITEMNAME.Name = "colPLITEMNAME";
            this.colPLITEMNAME.OptionsColumn.AllowEdit = false;
            this.colPLITEMNAME.OptionsColumn.ReadOnly = true;
            this.colPLITEMNAME.Visible = true;
            this.colPLITEMNAME.VisibleIndex = 2;
            this.colPLITEMNAME.Width = 159;
            // 
            // colPLITEMNAME2
            // 
            this.colPLITEMNAME2.Caption = "Malzeme Açıklaması 2";
            this.colPLITEMNAME2.FieldName = "ITEMNAME2";
            this.colPLITEMNAME2.Name = "colPLITEMNAME2";
            this.colPLITEMNAME2.OptionsColumn.AllowEdit = false;
            // 
            // colPLITEMNAME3
            // 
            this.colPLITEMNAME3.Caption = "Malzeme Açıklaması 3";
            this.colPLITEMNAME3.FieldName = "ITEMNAME3";
            this.colPLITEMNAME3.Name = "colPLITEMNAME3";
            this.colPLITEMNAME3.OptionsColumn.AllowEdit = false;
            // 
            // colPLUNITCODE
            // 
            this.colPLUNITCODE.Caption = "Birim";
            this.colPLUNITCODE.FieldName = "UNITCODE";
            this.colPLUNITCODE.Name = "colPLUNITCODE";
            this.colPLUNITCODE.OptionsColumn.AllowEdit = false;
            this.colPLUNITCODE.OptionsColumn.ReadOnly = true;
            this.colPLUNITCODE.Visible = true;
            this.colPLUNITCODE.VisibleIndex = 3;
            this.colPLUNITCODE.Width = 52;
            // 
            // colPLAMOUNT
            // 
            this.colPLAMOUNT.Caption = "Miktar";
            this.colPLAMOUNT.DisplayFormat.FormatString = Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.colPLAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPLAMOUNT.FieldName = "AMOUNT";
            this.colPLAMOUNT.Name = "colPLAMOUNT";
            this.colPLAMOUNT.Visible = true;
            this.colPLAMOUNT.VisibleIndex = 4;
            this.colPLAMOUNT.Width = 52;
            // 
            // colPLSTAMOUNT
            // 
            this.colPLSTAMOUNT.Caption = "Üretim Miktarı";
            this.colPLSTAMOUNT.DisplayFormat.FormatString = Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.colPLSTAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPLSTAMOUNT.FieldName = "STAMOUNT";
            this.colPLSTAMOUNT.Name = "colPLSTAMOUNT";
            this.colPLSTAMOUNT.OptionsColumn.AllowEdit = false;
            this.colPLSTAMOUNT.OptionsColumn.ReadOnly = true;
            this.colPLSTAMOUNT.Visible = true;
            this.colPLSTAMOUNT.VisibleIndex = 5;
            this.colPLSTAMOUNT.Width = 72;
            // 
            // detailRibbonControl
            // 
            this.detailRibbonControl.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Green;
            this.detailRibbonControl.ExpandCollapseItem.Id = 0;
            this.detailRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.detailRibbonControl.ExpandCollapseItem,
            this.detailRibbonControl.SearchEditItem,
            this.saveBarButtonItem,
            this.exitBarButtonItem,
            this.refreshBarButtonItem,
            this.printBarButtonItem,
            this.printDesignListBarButtonItem,
            this.RowCountBarStaticItem,
            this.doDefaultDesignBarButtonItem3,
            this.logoTransferBarButtonItem});
            this.detailRibbonControl.Location = new System.Drawing.Point(0, 0);
            this.detailRibbonControl.MaxItemId = 18;
            this.detailRibbonControl.Name = "detailRibbonControl";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
        }
    }
}
