/*
 * Lays out the depot transfer order form: header editors bound to ORDERFICHE fields through
 * detailBindingSource, an order-line grid with a variant child level joined on the ORDERLINE_LIST
 * relation, and ribbon and bar items wired to the class's handlers.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Resources;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Transfer;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class DepotTransferOrderDetailForm : DevExpress.XtraEditors.XtraForm, IOrderDetailView<ORDERFICHE, PRO_ORDERLINE_VIEW>
    {
        #region Şablon Kodlar

        /// <summary>
        /// Every control is put in BeginInit or SuspendLayout before it is configured and released
        /// only at the end, so each applies its settings once, as a whole.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.variantLineGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.orderLineGridControl = new DevExpress.XtraGrid.GridControl();
            this.detailLineBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.orderLineGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFICHENO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUNITCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSTAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLGSTFICHENO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDESCRIPTION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.detailRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.logoTransferBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.saveBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.refreshBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.printBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.printPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.printDesignListBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.OrderRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.processDetailRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.unitRepositoryItemLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.tunitRepositoryItemLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.transInfoGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.transTonnageTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.transDriverButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.transPlateButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.logoOrderInfosGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.logoOrderFicheNoButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.destWhouseInfoGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.targetIndexLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.detailBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.destWhouseBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.targetBranchLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.destbranchBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.notesMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.detailLinePanelControl = new DevExpress.XtraEditors.PanelControl();
            this.detailLineGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.checkLinesGridControl = new DevExpress.XtraGrid.GridControl();
            this.checkLinesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.checkLinesGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.detailLineBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.detailLineNewBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.demandsBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.itemsBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.contractManufacturinItemBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineDeleteBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineViewBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.demandsViewBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.itemsViewBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineBarcodesViewBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineResetLineBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.hideEqualDataBarCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.rowCountBarStaticItem = new DevExpress.XtraBars.BarButtonItem();
            this.showCheckLinesBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.doDefaultDesignBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.detailLineMenuDeleteBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineMenuViewButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineMenuBarcodesBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineMenuNewBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.demandsMenuBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.itemsMenuBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineMenuViewBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.demandsMenuViewBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.itemsMenuViewBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.resetLineBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineMenuPasteButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.checkAllTerminalsCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.terminalCheckedListBoxControl = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.terminalBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.whouseInfoGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.sourceindexLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.whouseBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.branchLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.branchBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.orderInfoGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.dateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.dispatchNoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ficheNoButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.detailLinePopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.orderXtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.orderInfosXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.orderFeaturesXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.ficheInfosPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.clientGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.shipInfoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.clientDefinitionButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.clientCodeButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.amountSurpassCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.orderControlCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.autoTransferCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.packingTypeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.packingTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.barcodeReservationTypeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.barcodeReservationTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.completeExcatlyLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.completeExcatlyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.topBar = new DevExpress.XtraBars.Bar();
            this.orderInfosBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.orderFeaturesBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.variantLineGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderLineGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailLineBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderLineGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitRepositoryItemLookUpEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tunitRepositoryItemLookUpEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.transInfoGroupControl)).BeginInit();
            this.transInfoGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.transTonnageTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transDriverButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transPlateButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoOrderInfosGroupControl)).BeginInit();
            this.logoOrderInfosGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logoOrderFicheNoButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.destWhouseInfoGroupControl)).BeginInit();
            this.destWhouseInfoGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.targetIndexLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.destWhouseBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.targetBranchLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.destbranchBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.notesMemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailLinePanelControl)).BeginInit();
            this.detailLinePanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detailLineGroupControl)).BeginInit();
            this.detailLineGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkLinesGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkLinesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkLinesGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailLineBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkAllTerminalsCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalCheckedListBoxControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.whouseInfoGroupControl)).BeginInit();
            this.whouseInfoGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sourceindexLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.whouseBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderInfoGroupControl)).BeginInit();
            this.orderInfoGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dispatchNoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ficheNoButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailLinePopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.orderXtraTabControl)).BeginInit();
            this.orderXtraTabControl.SuspendLayout();
            this.orderInfosXtraTabPage.SuspendLayout();
            this.orderFeaturesXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ficheInfosPanelControl)).BeginInit();
            this.ficheInfosPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clientGroupControl)).BeginInit();
            this.clientGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shipInfoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientDefinitionButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientCodeButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            this.groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.amountSurpassCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderControlCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoTransferCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
            this.groupControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.packingTypeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.packingTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeReservationTypeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeReservationTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completeExcatlyLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completeExcatlyBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // variantLineGridView
            // 
            this.variantLineGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5});
            this.variantLineGridView.GridControl = this.orderLineGridControl;
            this.variantLineGridView.Name = "variantLineGridView";
            this.variantLineGridView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.variantLineGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.variantLineGridView.OptionsSelection.MultiSelect = true;
            this.variantLineGridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.variantLineGridView.OptionsView.ShowAutoFilterRow = true;
            this.variantLineGridView.OptionsView.ShowDetailButtons = false;
            this.variantLineGridView.OptionsView.ShowGroupPanel = false;
            this.variantLineGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.variantLineGridView_FocusedRowChanged);
            this.variantLineGridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.variantLineGridView_CellValueChanged);
            this.variantLineGridView.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.variantLineGridView_ValidatingEditor);
            this.variantLineGridView.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.variantLineGridView_InvalidValueException);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Varyant Kodu";
            this.gridColumn1.FieldName = "VARIANTCODE";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Varyant Açıklaması";
            this.gridColumn2.FieldName = "VARIANTNAME";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Birim";
            this.gridColumn3.FieldName = "UNITCODE";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Miktar";
            this.gridColumn4.DisplayFormat.FormatString = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn4.FieldName = "AMOUNT";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Alınan Miktar";
            this.gridColumn5.DisplayFormat.FormatString = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn5.FieldName = "STAMOUNT";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            // 
            // orderLineGridControl
            // 
            this.orderLineGridControl.DataSource = this.detailLineBindingSource;
            this.orderLineGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.variantLineGridView;
            gridLevelNode1.RelationName = "ORDERLINE_LIST";
            this.orderLineGridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.orderLineGridControl.Location = new System.Drawing.Point(2, 20);
            this.orderLineGridControl.MainView = this.orderLineGridView;
            this.orderLineGridControl.MenuManager = this.detailRibbonControl;
            this.orderLineGridControl.Name = "orderLineGridControl";
            this.orderLineGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.unitRepositoryItemLookUpEdit,
            this.tunitRepositoryItemLookUpEdit});
            this.orderLineGridControl.Size = new System.Drawing.Size(1184, 133);
            this.orderLineGridControl.TabIndex = 0;
            this.orderLineGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.orderLineGridView,
            this.variantLineGridView});
            this.orderLineGridControl.FocusedViewChanged += new DevExpress.XtraGrid.ViewFocusEventHandler(this.orderlineGridControl_FocusedViewChanged);
            // 
            // orderLineGridView
            // 
            this.orderLineGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFICHENO,
            this.colITEMCODE,
            this.colITEMNAME,
            this.colITEMNAME2,
            this.colITEMNAME3,
            this.colUNITCODE,
            this.colAMOUNT,
            this.colSTAMOUNT,
            this.colLGSTFICHENO,
            this.colDESCRIPTION});
            this.orderLineGridView.GridControl = this.orderLineGridControl;
            this.orderLineGridView.Name = "orderLineGridView";
            this.orderLineGridView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.orderLineGridView.OptionsDetail.ShowDetailTabs = false;
            this.orderLineGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.orderLineGridView.OptionsSelection.MultiSelect = true;
            this.orderLineGridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.orderLineGridView.OptionsView.ShowAutoFilterRow = true;
            this.orderLineGridView.OptionsView.ShowGroupPanel = false;
            this.orderLineGridView.CustomRowCellEditForEditing += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.orderLineGridView_CustomRowCellEditForEditing);
            this.orderLineGridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.orderLineGridView_ShowingEditor);
            this.orderLineGridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.orderLineGridView_CellValueChanged);
            this.orderLineGridView.KeyUp += new System.Windows.Forms.KeyEventHandler(this.orderLineGridView_KeyUp);
            this.orderLineGridView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.orderLineGridView_MouseUp);
            this.orderLineGridView.DoubleClick += new System.EventHandler(this.orderLineGridView_DoubleClick);
            this.orderLineGridView.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.orderLineGridView_ValidatingEditor);
            this.orderLineGridView.RowCountChanged += new EventHandler(this.orderLineGridView_RowCountChanged);
            this.orderLineGridView.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.orderLineGridView_InvalidValueException);
            // 
            // colFICHENO
            // 
            this.colFICHENO.Caption = "Talep Nu.";
            this.colFICHENO.FieldName = "DEMANDFICHENO";
            this.colFICHENO.Name = "colFICHENO";
            this.colFICHENO.OptionsColumn.AllowEdit = false;
            this.colFICHENO.Visible = true;
            this.colFICHENO.VisibleIndex = 1;
            this.colFICHENO.Width = 81;
            // 
            // colITEMCODE
            // 
            this.colITEMCODE.Caption = "Malzeme Kodu";
            this.colITEMCODE.FieldName = "ITEMCODE";
            this.colITEMCODE.Name = "colITEMCODE";
            this.colITEMCODE.OptionsColumn.AllowEdit = false;
            this.colITEMCODE.Visible = true;
            this.colITEMCODE.VisibleIndex = 2;
            // 
            // colITEMNAME
            // 
            this.colITEMNAME.Caption = "Malzeme Açıklaması";
            this.colITEMNAME.FieldName = "ITEMNAME";
            this.colITEMNAME.Name = "colITEMNAME";
            this.colITEMNAME.OptionsColumn.AllowEdit = false;
            this.colITEMNAME.Visible = true;
            this.colITEMNAME.VisibleIndex = 3;
            // 
            // colITEMNAME2
            // 
            this.colITEMNAME2.Caption = "Malzeme Açıklaması 2";
            this.colITEMNAME2.FieldName = "ITEMNAME2";
            this.colITEMNAME2.Name = "colITEMNAME2";
            this.colITEMNAME2.OptionsColumn.AllowEdit = false;
            // 
            // colITEMNAME3
            // 
            this.colITEMNAME3.Caption = "Malzeme Açıklaması 3";
            this.colITEMNAME3.FieldName = "ITEMNAME3";
            this.colITEMNAME3.Name = "colITEMNAME3";
            this.colITEMNAME3.OptionsColumn.AllowEdit = false;
            // 
            // colUNITCODE
            // 
            this.colUNITCODE.Caption = "Birim";
            this.colUNITCODE.FieldName = "UNITCODE";
            this.colUNITCODE.Name = "colUNITCODE";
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
            this.colAMOUNT.Visible = true;
            this.colAMOUNT.VisibleIndex = 5;
            // 
            // colSTAMOUNT
            // 
            this.colSTAMOUNT.Caption = "Transfer Miktarı";
            this.colSTAMOUNT.DisplayFormat.FormatString = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.colSTAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSTAMOUNT.FieldName = "STAMOUNT";
            this.colSTAMOUNT.Name = "colSTAMOUNT";
            this.colSTAMOUNT.OptionsColumn.AllowEdit = false;
            this.colSTAMOUNT.Visible = true;
            this.colSTAMOUNT.VisibleIndex = 6;
            // 
            // colLGSTFICHENO
            // 
            this.colLGSTFICHENO.Caption = "Planlanlan Ambar Transferi Nu.";
            this.colLGSTFICHENO.FieldName = "LGSTFICHENO";
            this.colLGSTFICHENO.Name = "colLGSTFICHENO";
            this.colLGSTFICHENO.Visible = true;
            this.colLGSTFICHENO.VisibleIndex = 0;
            // 
            // colDESCRIPTION
            // 
            this.colDESCRIPTION.Caption = "Açıklama";
            this.colDESCRIPTION.FieldName = "DESCRIPTION";
            this.colDESCRIPTION.Name = "colDESCRIPTION";
            // 
            // detailRibbonControl
            // 
            this.detailRibbonControl.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Blue;
            this.detailRibbonControl.ExpandCollapseItem.Id = 0;
            this.detailRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.detailRibbonControl.ExpandCollapseItem,
            this.detailRibbonControl.SearchEditItem,
            this.logoTransferBarButtonItem,
            this.saveBarButtonItem,
            this.refreshBarButtonItem,
            this.exitBarButtonItem,
            this.printBarButtonItem,
            this.printDesignListBarButtonItem});
            this.detailRibbonControl.Location = new System.Drawing.Point(0, 0);
            this.detailRibbonControl.MaxItemId = 9;
            this.detailRibbonControl.Name = "detailRibbonControl";
            this.detailRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.OrderRibbonPage});
            this.detailRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.detailRibbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.detailRibbonControl.Size = new System.Drawing.Size(1210, 95);
            this.detailRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // logoTransferBarButtonItem
            // 
            this.logoTransferBarButtonItem.Caption = "Transfer";
            this.logoTransferBarButtonItem.Id = 1;
            this.logoTransferBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.tiger_transfer;
            this.logoTransferBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T);
            this.logoTransferBarButtonItem.Name = "logoTransferBarButtonItem";
            this.logoTransferBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.logoTransferBarButtonItem_ItemClick);
            // 
            // saveBarButtonItem
            // 
            this.saveBarButtonItem.Caption = "Kaydet";
            this.saveBarButtonItem.Id = 2;
            this.saveBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.save;
            this.saveBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.saveBarButtonItem.Name = "saveBarButtonItem";
            this.saveBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.saveBarButtonItem_ItemClick);
            // 
            // refreshBarButtonItem
            // 
            this.refreshBarButtonItem.Caption = "Yenile";
            this.refreshBarButtonItem.Id = 3;
            this.refreshBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.refresh;
            this.refreshBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.refreshBarButtonItem.Name = "refreshBarButtonItem";
            this.refreshBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshBarButtonItem_ItemClick);
            // 
            // exitBarButtonItem
            // 
            this.exitBarButtonItem.Caption = "Kapat";
            this.exitBarButtonItem.Id = 4;
            this.exitBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.exit;
            this.exitBarButtonItem.Name = "exitBarButtonItem";
            this.exitBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exitBarButtonItem_ItemClick);
            // 
            // printBarButtonItem
            // 
            this.printBarButtonItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.printBarButtonItem.Caption = "Yazdır";
            this.printBarButtonItem.DropDownControl = this.printPopupMenu;
            this.printBarButtonItem.Id = 7;
            this.printBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.printer;
            this.printBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P);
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
            this.printDesignListBarButtonItem.Id = 8;
            this.printDesignListBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.report1;
            this.printDesignListBarButtonItem.Name = "printDesignListBarButtonItem";
            this.printDesignListBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printDesignListBarButtonItem_ItemClick);
            // 
            // OrderRibbonPage
            // 
            this.OrderRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.processDetailRibbonPageGroup});
            this.OrderRibbonPage.Name = "OrderRibbonPage";
            this.OrderRibbonPage.Text = "ribbonPage1";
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
            // unitRepositoryItemLookUpEdit
            // 
            this.unitRepositoryItemLookUpEdit.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.True;
            this.unitRepositoryItemLookUpEdit.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.unitRepositoryItemLookUpEdit.AutoHeight = false;
            this.unitRepositoryItemLookUpEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.unitRepositoryItemLookUpEdit.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CODE", "Kodu")});
            this.unitRepositoryItemLookUpEdit.DisplayMember = "CODE";
            this.unitRepositoryItemLookUpEdit.Name = "unitRepositoryItemLookUpEdit";
            this.unitRepositoryItemLookUpEdit.NullText = "Birim?";
            this.unitRepositoryItemLookUpEdit.ValueMember = "CODE";
            this.unitRepositoryItemLookUpEdit.EditValueChanging += new ChangingEventHandler(this.unitRepositoryItemLookUpEdit_EditValueChanging);
            // 
            // tunitRepositoryItemLookUpEdit
            // 
            this.tunitRepositoryItemLookUpEdit.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.True;
            this.tunitRepositoryItemLookUpEdit.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.tunitRepositoryItemLookUpEdit.AutoHeight = false;
            this.tunitRepositoryItemLookUpEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.tunitRepositoryItemLookUpEdit.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CODE", "Kodu")});
            this.tunitRepositoryItemLookUpEdit.DisplayMember = "CODE";
            this.tunitRepositoryItemLookUpEdit.Name = "tunitRepositoryItemLookUpEdit";
            this.tunitRepositoryItemLookUpEdit.NullText = "Birim?";
            this.tunitRepositoryItemLookUpEdit.ValueMember = "CODE";
            this.tunitRepositoryItemLookUpEdit.EditValueChanging += new ChangingEventHandler(this.tunitRepositoryItemLookUpEdit_EditValueChanging);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.transInfoGroupControl);
            this.panelControl1.Controls.Add(this.logoOrderInfosGroupControl);
            this.panelControl1.Controls.Add(this.destWhouseInfoGroupControl);
            this.panelControl1.Controls.Add(this.groupControl1);
            this.panelControl1.Controls.Add(this.detailLinePanelControl);
            this.panelControl1.Controls.Add(this.groupControl3);
            this.panelControl1.Controls.Add(this.whouseInfoGroupControl);
            this.panelControl1.Controls.Add(this.orderInfoGroupControl);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1204, 478);
            this.panelControl1.TabIndex = 0;
            // 
            // transInfoGroupControl
            // 
            this.transInfoGroupControl.Controls.Add(this.transTonnageTextEdit);
            this.transInfoGroupControl.Controls.Add(this.transDriverButtonEdit);
            this.transInfoGroupControl.Controls.Add(this.transPlateButtonEdit);
            this.transInfoGroupControl.Controls.Add(this.labelControl14);
            this.transInfoGroupControl.Controls.Add(this.labelControl15);
            this.transInfoGroupControl.Controls.Add(this.labelControl16);
            this.transInfoGroupControl.Location = new System.Drawing.Point(676, 8);
            this.transInfoGroupControl.Name = "transInfoGroupControl";
            this.transInfoGroupControl.Size = new System.Drawing.Size(248, 104);
            this.transInfoGroupControl.TabIndex = 3;
            this.transInfoGroupControl.Text = "Araç Bilgileri";
            // 
            // transTonnageTextEdit
            // 
            this.transTonnageTextEdit.Location = new System.Drawing.Point(90, 75);
            this.transTonnageTextEdit.Name = "transTonnageTextEdit";
            this.transTonnageTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.transTonnageTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.transTonnageTextEdit.Properties.Mask.EditMask = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.transTonnageTextEdit.Properties.Mask.MaskType = MaskType.Numeric;
            this.transTonnageTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.transTonnageTextEdit.Properties.ReadOnly = true;
            this.transTonnageTextEdit.Size = new System.Drawing.Size(150, 20);
            this.transTonnageTextEdit.TabIndex = 5;
            // 
            // transDriverButtonEdit
            // 
            this.transDriverButtonEdit.Location = new System.Drawing.Point(90, 52);
            this.transDriverButtonEdit.Name = "transDriverButtonEdit";
            this.transDriverButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.transDriverButtonEdit.Size = new System.Drawing.Size(150, 20);
            this.transDriverButtonEdit.TabIndex = 3;
            this.transDriverButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.transDriverButtonEdit_ButtonClick);
            this.transDriverButtonEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.transDriverButtonEdit_KeyUp);
            // 
            // transPlateButtonEdit
            // 
            this.transPlateButtonEdit.Location = new System.Drawing.Point(90, 28);
            this.transPlateButtonEdit.Name = "transPlateButtonEdit";
            this.transPlateButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.transPlateButtonEdit.Size = new System.Drawing.Size(150, 20);
            this.transPlateButtonEdit.TabIndex = 1;
            this.transPlateButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.transPlateButtonEdit_ButtonClick);
            this.transPlateButtonEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.transPlateButtonEdit_KeyUp);
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(8, 77);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(27, 13);
            this.labelControl14.TabIndex = 4;
            this.labelControl14.Text = "Tonaj";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(8, 54);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(44, 13);
            this.labelControl15.TabIndex = 2;
            this.labelControl15.Text = "Şoför Adı";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(8, 31);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(32, 13);
            this.labelControl16.TabIndex = 0;
            this.labelControl16.Text = "Plakası";
            // 
            // logoOrderInfosGroupControl
            // 
            this.logoOrderInfosGroupControl.Controls.Add(this.logoOrderFicheNoButtonEdit);
            this.logoOrderInfosGroupControl.Controls.Add(this.labelControl13);
            this.logoOrderInfosGroupControl.Location = new System.Drawing.Point(8, 118);
            this.logoOrderInfosGroupControl.Name = "logoOrderInfosGroupControl";
            this.logoOrderInfosGroupControl.Size = new System.Drawing.Size(454, 56);
            this.logoOrderInfosGroupControl.TabIndex = 5;
            this.logoOrderInfosGroupControl.Text = "Logo Ambar Transfer Fişi Bilgileri";
            // 
            // logoOrderFicheNoButtonEdit
            // 
            this.logoOrderFicheNoButtonEdit.Location = new System.Drawing.Point(90, 28);
            this.logoOrderFicheNoButtonEdit.Name = "logoOrderFicheNoButtonEdit";
            this.logoOrderFicheNoButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.logoOrderFicheNoButtonEdit.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            this.logoOrderFicheNoButtonEdit.Size = new System.Drawing.Size(356, 20);
            this.logoOrderFicheNoButtonEdit.TabIndex = 1;
            this.logoOrderFicheNoButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.logoOrderFicheNoButtonEdit_ButtonClick);
            this.logoOrderFicheNoButtonEdit.EditValueChanged += new EventHandler(logoOrderFicheNoButtonEdit_EditValueChanged);
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(8, 31);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(59, 13);
            this.labelControl13.TabIndex = 0;
            this.labelControl13.Text = "Logo Fiş Nu.";
            // 
            // destWhouseInfoGroupControl
            // 
            this.destWhouseInfoGroupControl.Controls.Add(this.targetIndexLookUpEdit);
            this.destWhouseInfoGroupControl.Controls.Add(this.targetBranchLookUpEdit);
            this.destWhouseInfoGroupControl.Controls.Add(this.labelControl7);
            this.destWhouseInfoGroupControl.Controls.Add(this.labelControl9);
            this.destWhouseInfoGroupControl.Location = new System.Drawing.Point(470, 8);
            this.destWhouseInfoGroupControl.Name = "destWhouseInfoGroupControl";
            this.destWhouseInfoGroupControl.Size = new System.Drawing.Size(198, 104);
            this.destWhouseInfoGroupControl.TabIndex = 2;
            this.destWhouseInfoGroupControl.Text = "Hedef Ambar Bilgileri";
            // 
            // targetIndexLookUpEdit
            // 
            this.targetIndexLookUpEdit.DataBindings.Add(new Binding("EditValue", this.detailBindingSource, "DESTINDEX", true));
            this.targetIndexLookUpEdit.Location = new System.Drawing.Point(90, 52);
            this.targetIndexLookUpEdit.MenuManager = this.detailRibbonControl;
            this.targetIndexLookUpEdit.Name = "targetIndexLookUpEdit";
            this.targetIndexLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.targetIndexLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NR", "Nu."),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NAME", "Ambar")});
            this.targetIndexLookUpEdit.Properties.DataSource = this.destWhouseBindingSource;
            this.targetIndexLookUpEdit.Properties.DisplayMember = "NAME";
            this.targetIndexLookUpEdit.Properties.NullText = "Seçiniz..";
            this.targetIndexLookUpEdit.Properties.ValueMember = "NR";
            this.targetIndexLookUpEdit.Size = new System.Drawing.Size(100, 20);
            this.targetIndexLookUpEdit.TabIndex = 3;
            this.targetIndexLookUpEdit.EditValueChanged += new EventHandler(this.destindexLookUpEdit_EditValueChanged);
            // 
            // detailBindingSource
            // 
            this.detailBindingSource.DataSource = typeof(ORDERFICHE);
            // 
            // targetBranchLookUpEdit
            // 
            this.targetBranchLookUpEdit.DataBindings.Add(new Binding("EditValue", this.detailBindingSource, "DESTBRANCH", true));
            this.targetBranchLookUpEdit.Location = new System.Drawing.Point(90, 28);
            this.targetBranchLookUpEdit.MenuManager = this.detailRibbonControl;
            this.targetBranchLookUpEdit.Name = "targetBranchLookUpEdit";
            this.targetBranchLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.targetBranchLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NR", "Nu."),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NAME", "İşyeri")});
            this.targetBranchLookUpEdit.Properties.DataSource = this.destbranchBindingSource;
            this.targetBranchLookUpEdit.Properties.DisplayMember = "NAME";
            this.targetBranchLookUpEdit.Properties.NullText = "Seçiniz..";
            this.targetBranchLookUpEdit.Properties.ValueMember = "NR";
            this.targetBranchLookUpEdit.Size = new System.Drawing.Size(100, 20);
            this.targetBranchLookUpEdit.TabIndex = 1;
            this.targetBranchLookUpEdit.EditValueChanged += new EventHandler(this.targetBranchLookUpEdit_EditValueChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(8, 54);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(63, 13);
            this.labelControl7.TabIndex = 2;
            this.labelControl7.Text = "Hedef Ambar";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(8, 31);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(27, 13);
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "İşyeri";
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right);
            this.groupControl1.Controls.Add(this.notesMemoEdit);
            this.groupControl1.Location = new System.Drawing.Point(8, 403);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1188, 68);
            this.groupControl1.TabIndex = 7;
            this.groupControl1.Text = "Notlar";
            // 
            // notesMemoEdit
            // 
            this.notesMemoEdit.DataBindings.Add(new Binding("EditValue", this.detailBindingSource, "NOTES", true));
            this.notesMemoEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.notesMemoEdit.Location = new System.Drawing.Point(2, 20);
            this.notesMemoEdit.MenuManager = this.detailRibbonControl;
            this.notesMemoEdit.Name = "notesMemoEdit";
            this.notesMemoEdit.Properties.MaxLength = 500;
            this.notesMemoEdit.Size = new System.Drawing.Size(1184, 46);
            this.notesMemoEdit.TabIndex = 0;
            // 
            // detailLinePanelControl
            // 
            this.detailLinePanelControl.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right);
            this.detailLinePanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.detailLinePanelControl.Controls.Add(this.detailLineGroupControl);
            this.detailLinePanelControl.Controls.Add(this.barDockControlLeft);
            this.detailLinePanelControl.Controls.Add(this.barDockControlRight);
            this.detailLinePanelControl.Controls.Add(this.barDockControlBottom);
            this.detailLinePanelControl.Controls.Add(this.barDockControlTop);
            this.detailLinePanelControl.Location = new System.Drawing.Point(8, 180);
            this.detailLinePanelControl.Name = "detailLinePanelControl";
            this.detailLinePanelControl.Size = new System.Drawing.Size(1188, 214);
            this.detailLinePanelControl.TabIndex = 6;
            // 
            // detailLineGroupControl
            // 
            this.detailLineGroupControl.Controls.Add(this.orderLineGridControl);
            this.detailLineGroupControl.Controls.Add(this.checkLinesGridControl);
            this.detailLineGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailLineGroupControl.Location = new System.Drawing.Point(0, 32);
            this.detailLineGroupControl.Name = "detailLineGroupControl";
            this.detailLineGroupControl.Size = new System.Drawing.Size(1188, 155);
            this.detailLineGroupControl.TabIndex = 0;
            this.detailLineGroupControl.Text = "Emir Satırları";
            // 
            // checkLinesGridControl
            // 
            this.checkLinesGridControl.DataSource = this.checkLinesBindingSource;
            this.checkLinesGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkLinesGridControl.Location = new System.Drawing.Point(2, 20);
            this.checkLinesGridControl.MainView = this.checkLinesGridView;
            this.checkLinesGridControl.MenuManager = this.detailRibbonControl;
            this.checkLinesGridControl.Name = "checkLinesGridControl";
            this.checkLinesGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1,
            this.repositoryItemLookUpEdit2});
            this.checkLinesGridControl.Size = new System.Drawing.Size(1184, 133);
            this.checkLinesGridControl.TabIndex = 4;
            this.checkLinesGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.checkLinesGridView, this.gridView1});
            // 
            // checkLinesGridView
            // 
            this.checkLinesGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn18});
            this.checkLinesGridView.GridControl = this.checkLinesGridControl;
            this.checkLinesGridView.Name = "checkLinesGridView";
            this.checkLinesGridView.OptionsDetail.ShowDetailTabs = false;
            this.checkLinesGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.checkLinesGridView.OptionsView.ShowAutoFilterRow = true;
            this.checkLinesGridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Malzeme Kodu";
            this.gridColumn12.FieldName = "ITEMCODE";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 0;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Malzeme Açıklaması";
            this.gridColumn13.FieldName = "ITEMNAME";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 1;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Malzeme Açıklaması 2";
            this.gridColumn14.FieldName = "ITEMNAME2";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Malzeme Açıklaması 3";
            this.gridColumn15.FieldName = "ITEMNAME3";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "Birim";
            this.gridColumn16.FieldName = "UNITCODE";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 2;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "Transfer Miktarı";
            this.gridColumn17.DisplayFormat.FormatString = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.gridColumn17.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn17.FieldName = "AMOUNT";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 3;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "Kontrol Miktarı";
            this.gridColumn18.DisplayFormat.FormatString = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.gridColumn18.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn18.FieldName = "STAMOUNT";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.OptionsColumn.AllowEdit = false;
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 4;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemLookUpEdit1.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CODE", "Kodu")});
            this.repositoryItemLookUpEdit1.DisplayMember = "CODE";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "Birim?";
            this.repositoryItemLookUpEdit1.ValueMember = "CODE";
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemLookUpEdit2.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit2.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CODE", "Kodu")});
            this.repositoryItemLookUpEdit2.DisplayMember = "CODE";
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            this.repositoryItemLookUpEdit2.NullText = "Birim?";
            this.repositoryItemLookUpEdit2.ValueMember = "CODE";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10});
            this.gridView1.GridControl = this.checkLinesGridControl;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Varyant Kodu";
            this.gridColumn6.FieldName = "VARIANTCODE";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 0;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Varyant Açıklaması";
            this.gridColumn7.FieldName = "VARIANTNAME";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 1;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Birim";
            this.gridColumn8.FieldName = "UNITCODE";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 2;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Miktar";
            this.gridColumn9.DisplayFormat.FormatString = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.gridColumn9.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn9.FieldName = "AMOUNT";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 3;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Alınan Miktar";
            this.gridColumn10.DisplayFormat.FormatString = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.gridColumn10.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn10.FieldName = "STAMOUNT";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 4;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 32);
            this.barDockControlLeft.Manager = this.detailLineBarManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 155);
            // 
            // detailLineBarManager
            // 
            this.detailLineBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2,
            this.bar3});
            this.detailLineBarManager.DockControls.Add(this.barDockControlTop);
            this.detailLineBarManager.DockControls.Add(this.barDockControlBottom);
            this.detailLineBarManager.DockControls.Add(this.barDockControlLeft);
            this.detailLineBarManager.DockControls.Add(this.barDockControlRight);
            this.detailLineBarManager.Form = this.detailLinePanelControl;
            this.detailLineBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.detailLineDeleteBarButtonItem,
            this.rowCountBarStaticItem,
            this.detailLineMenuDeleteBarButtonItem,
            this.detailLineMenuViewButtonItem,
            this.detailLineBarcodesViewBarButtonItem,
            this.detailLineMenuBarcodesBarButtonItem,
            this.doDefaultDesignBarButtonItem,
            this.detailLineNewBarSubItem,
            this.demandsBarButtonItem,
            this.itemsBarButtonItem,
            this.detailLineMenuNewBarSubItem,
            this.demandsMenuBarButtonItem,
            this.itemsMenuBarButtonItem,
            this.detailLineViewBarSubItem,
            this.demandsViewBarButtonItem,
            this.itemsViewBarButtonItem,
            this.barButtonItem1,
            this.detailLineMenuViewBarSubItem,
            this.demandsMenuViewBarButtonItem,
            this.itemsMenuViewBarButtonItem,
            this.detailLineResetLineBarButtonItem,
            this.resetLineBarButtonItem,
            this.contractManufacturinItemBarButtonItem,
            this.barButtonItem2,
            this.showCheckLinesBarButtonItem,
            this.detailLineMenuPasteButtonItem,
            this.hideEqualDataBarCheckItem});
            this.detailLineBarManager.MainMenu = this.bar2;
            this.detailLineBarManager.MaxItemId = 35;
            this.detailLineBarManager.StatusBar = this.bar3;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.detailLineNewBarSubItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.detailLineDeleteBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.detailLineViewBarSubItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.detailLineBarcodesViewBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.detailLineResetLineBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.hideEqualDataBarCheckItem)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // detailLineNewBarSubItem
            // 
            this.detailLineNewBarSubItem.Caption = "Yeni";
            this.detailLineNewBarSubItem.Id = 11;
            this.detailLineNewBarSubItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add24x24;
            this.detailLineNewBarSubItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add24x24;
            this.detailLineNewBarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.demandsBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemsBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.contractManufacturinItemBarButtonItem)});
            this.detailLineNewBarSubItem.Name = "detailLineNewBarSubItem";
            this.detailLineNewBarSubItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            // 
            // demandsBarButtonItem
            // 
            this.demandsBarButtonItem.Caption = "Talep Listesi";
            this.demandsBarButtonItem.Id = 12;
            this.demandsBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept_page;
            this.demandsBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Shift);
            this.demandsBarButtonItem.Name = "demandsBarButtonItem";
            this.demandsBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.demandsBarButtonItem_ItemClick);
            // 
            // itemsBarButtonItem
            // 
            this.itemsBarButtonItem.Caption = "Malzeme Listesi";
            this.itemsBarButtonItem.Id = 13;
            this.itemsBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept_page;
            this.itemsBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Control);
            this.itemsBarButtonItem.Name = "itemsBarButtonItem";
            this.itemsBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemsBarButtonItem_ItemClick);
            // 
            // contractManufacturinItemBarButtonItem
            // 
            this.contractManufacturinItemBarButtonItem.Caption = "Fason Üretim Malzeme Listesi";
            this.contractManufacturinItemBarButtonItem.Id = 26;
            this.contractManufacturinItemBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept_page;
            this.contractManufacturinItemBarButtonItem.Name = "contractManufacturinItemBarButtonItem";
            this.contractManufacturinItemBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.contractManufacturinItemBarButtonItem_ItemClick);
            // 
            // detailLineDeleteBarButtonItem
            // 
            this.detailLineDeleteBarButtonItem.Caption = "Sil";
            this.detailLineDeleteBarButtonItem.Id = 1;
            this.detailLineDeleteBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.delete24x24;
            this.detailLineDeleteBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Shift);
            this.detailLineDeleteBarButtonItem.Name = "detailLineDeleteBarButtonItem";
            this.detailLineDeleteBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.detailLineDeleteBarButtonItem_ItemClick);
            // 
            // detailLineViewBarSubItem
            // 
            this.detailLineViewBarSubItem.Caption = "İncele";
            this.detailLineViewBarSubItem.Id = 17;
            this.detailLineViewBarSubItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.search24x24;
            this.detailLineViewBarSubItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.search24x24;
            this.detailLineViewBarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.demandsViewBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemsViewBarButtonItem)});
            this.detailLineViewBarSubItem.Name = "detailLineViewBarSubItem";
            this.detailLineViewBarSubItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            // 
            // demandsViewBarButtonItem
            // 
            this.demandsViewBarButtonItem.Caption = "Talep Listesi";
            this.demandsViewBarButtonItem.Id = 18;
            this.demandsViewBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept_page;
            this.demandsViewBarButtonItem.Name = "demandsViewBarButtonItem";
            this.demandsViewBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.demandsViewBarButtonItem_ItemClick);
            // 
            // itemsViewBarButtonItem
            // 
            this.itemsViewBarButtonItem.Caption = "Malzeme Listesi";
            this.itemsViewBarButtonItem.Id = 19;
            this.itemsViewBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept_page;
            this.itemsViewBarButtonItem.Name = "itemsViewBarButtonItem";
            this.itemsViewBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemsViewBarButtonItem_ItemClick);
            // 
            // detailLineBarcodesViewBarButtonItem
            // 
            this.detailLineBarcodesViewBarButtonItem.Caption = "Barkodlar";
            this.detailLineBarcodesViewBarButtonItem.Id = 7;
            this.detailLineBarcodesViewBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.note24x24;
            this.detailLineBarcodesViewBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B);
            this.detailLineBarcodesViewBarButtonItem.Name = "detailLineBarcodesViewBarButtonItem";
            this.detailLineBarcodesViewBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.detailLineBarcodesViewBarButtonItem_ItemClick);
            // 
            // detailLineResetLineBarButtonItem
            // 
            this.detailLineResetLineBarButtonItem.Caption = "Barkod Sıfırla";
            this.detailLineResetLineBarButtonItem.Id = 24;
            this.detailLineResetLineBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.repeat24;
            this.detailLineResetLineBarButtonItem.Name = "detailLineResetLineBarButtonItem";
            this.detailLineResetLineBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.detailLineResetLineBarButtonItem_ItemClick);
            // 
            // hideEqualDataBarCheckItem
            // 
            this.hideEqualDataBarCheckItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.hideEqualDataBarCheckItem.Caption = "Eşit Olanları Gizle";
            this.hideEqualDataBarCheckItem.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.AfterText;
            this.hideEqualDataBarCheckItem.Id = 33;
            this.hideEqualDataBarCheckItem.Name = "hideEqualDataBarCheckItem";
            this.hideEqualDataBarCheckItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.hideEqualDataBarCheckItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.hideEqualDataBarCheckItem_CheckedChanged);
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.rowCountBarStaticItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.showCheckLinesBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.doDefaultDesignBarButtonItem, true)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // rowCountBarStaticItem
            // 
            this.rowCountBarStaticItem.Caption = "Kayıt Sayısı : ";
            this.rowCountBarStaticItem.Id = 2;
            this.rowCountBarStaticItem.Name = "rowCountBarStaticItem";
            // 
            // showCheckLinesBarButtonItem
            // 
            this.showCheckLinesBarButtonItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.showCheckLinesBarButtonItem.Caption = "Kontrol Satırlarını Göster";
            this.showCheckLinesBarButtonItem.Id = 30;
            this.showCheckLinesBarButtonItem.Name = "showCheckLinesBarButtonItem";
            this.showCheckLinesBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.showCheckLinesBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.showCheckLinesBarButtonItem_ItemClick);
            // 
            // doDefaultDesignBarButtonItem
            // 
            this.doDefaultDesignBarButtonItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.doDefaultDesignBarButtonItem.Id = 9;
            this.doDefaultDesignBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.paint_brush1;
            this.doDefaultDesignBarButtonItem.Name = "doDefaultDesignBarButtonItem";
            toolTipItem1.Text = "Varsayılan Tasarım";
            superToolTip1.Items.Add(toolTipItem1);
            this.doDefaultDesignBarButtonItem.SuperTip = superToolTip1;
            this.doDefaultDesignBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.doDefaultDesignBarButtonItem_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.detailLineBarManager;
            this.barDockControlTop.Size = new System.Drawing.Size(1188, 32);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 187);
            this.barDockControlBottom.Manager = this.detailLineBarManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(1188, 27);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1188, 32);
            this.barDockControlRight.Manager = this.detailLineBarManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 155);
            // 
            // detailLineMenuDeleteBarButtonItem
            // 
            this.detailLineMenuDeleteBarButtonItem.Caption = "Sil";
            this.detailLineMenuDeleteBarButtonItem.Id = 5;
            this.detailLineMenuDeleteBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.delete16x16;
            this.detailLineMenuDeleteBarButtonItem.Name = "detailLineMenuDeleteBarButtonItem";
            this.detailLineMenuDeleteBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.detailLineDeleteBarButtonItem_ItemClick);
            // 
            // detailLineMenuViewButtonItem
            // 
            this.detailLineMenuViewButtonItem.Caption = "İncele";
            this.detailLineMenuViewButtonItem.Id = 6;
            this.detailLineMenuViewButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.search16x16;
            this.detailLineMenuViewButtonItem.Name = "detailLineMenuViewButtonItem";
            // 
            // detailLineMenuBarcodesBarButtonItem
            // 
            this.detailLineMenuBarcodesBarButtonItem.Caption = "Barkodlar";
            this.detailLineMenuBarcodesBarButtonItem.Id = 8;
            this.detailLineMenuBarcodesBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.note16x16;
            this.detailLineMenuBarcodesBarButtonItem.Name = "detailLineMenuBarcodesBarButtonItem";
            this.detailLineMenuBarcodesBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.detailLineMenuBarcodesBarButtonItem_ItemClick);
            // 
            // detailLineMenuNewBarSubItem
            // 
            this.detailLineMenuNewBarSubItem.Caption = "Yeni";
            this.detailLineMenuNewBarSubItem.Id = 14;
            this.detailLineMenuNewBarSubItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add16x16;
            this.detailLineMenuNewBarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.demandsMenuBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemsMenuBarButtonItem)});
            this.detailLineMenuNewBarSubItem.Name = "detailLineMenuNewBarSubItem";
            // 
            // demandsMenuBarButtonItem
            // 
            this.demandsMenuBarButtonItem.Caption = "Talep Listesi";
            this.demandsMenuBarButtonItem.Id = 15;
            this.demandsMenuBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept_page16x16;
            this.demandsMenuBarButtonItem.Name = "demandsMenuBarButtonItem";
            this.demandsMenuBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.demandsBarButtonItem_ItemClick);
            // 
            // itemsMenuBarButtonItem
            // 
            this.itemsMenuBarButtonItem.Caption = "Malzeme Listesi";
            this.itemsMenuBarButtonItem.Id = 16;
            this.itemsMenuBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept_page16x16;
            this.itemsMenuBarButtonItem.Name = "itemsMenuBarButtonItem";
            this.itemsMenuBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemsBarButtonItem_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 20;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // detailLineMenuViewBarSubItem
            // 
            this.detailLineMenuViewBarSubItem.Caption = "İncele";
            this.detailLineMenuViewBarSubItem.Id = 21;
            this.detailLineMenuViewBarSubItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.search16x16;
            this.detailLineMenuViewBarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.demandsMenuViewBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemsMenuViewBarButtonItem)});
            this.detailLineMenuViewBarSubItem.Name = "detailLineMenuViewBarSubItem";
            // 
            // demandsMenuViewBarButtonItem
            // 
            this.demandsMenuViewBarButtonItem.Caption = "Talep Listesi";
            this.demandsMenuViewBarButtonItem.Id = 22;
            this.demandsMenuViewBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept_page;
            this.demandsMenuViewBarButtonItem.Name = "demandsMenuViewBarButtonItem";
            this.demandsMenuViewBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.demandsViewBarButtonItem_ItemClick);
            // 
            // itemsMenuViewBarButtonItem
            // 
            this.itemsMenuViewBarButtonItem.Caption = "Malzeme Listesi";
            this.itemsMenuViewBarButtonItem.Id = 23;
            this.itemsMenuViewBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept_page;
            this.itemsMenuViewBarButtonItem.Name = "itemsMenuViewBarButtonItem";
            this.itemsMenuViewBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemsViewBarButtonItem_ItemClick);
            // 
            // resetLineBarButtonItem
            // 
            this.resetLineBarButtonItem.Caption = "Barkod Sıfırla";
            this.resetLineBarButtonItem.Id = 25;
            this.resetLineBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.repeat;
            this.resetLineBarButtonItem.Name = "resetLineBarButtonItem";
            this.resetLineBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.detailLineResetLineBarButtonItem_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem2.Caption = "Ean Miktar 1 Kabul Edilsin";
            this.barButtonItem2.Id = 27;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // detailLineMenuPasteButtonItem
            // 
            this.detailLineMenuPasteButtonItem.Caption = "Malzeme Yapıştır";
            this.detailLineMenuPasteButtonItem.GroupIndex = 1;
            this.detailLineMenuPasteButtonItem.Id = 34;
            this.detailLineMenuPasteButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.copy_paste16x16;
            this.detailLineMenuPasteButtonItem.Name = "detailLineMenuPasteButtonItem";
            this.detailLineMenuPasteButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.detailLineMenuPasteButtonItem_ItemClick);
            // 
            // groupControl3
            // 
            this.groupControl3.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
            this.groupControl3.Controls.Add(this.checkAllTerminalsCheckEdit);
            this.groupControl3.Controls.Add(this.terminalCheckedListBoxControl);
            this.groupControl3.Location = new System.Drawing.Point(932, 8);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(264, 104);
            this.groupControl3.TabIndex = 4;
            this.groupControl3.Text = "      Terminaller";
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
            this.checkAllTerminalsCheckEdit.CheckedChanged += new EventHandler(this.checkAllTerminalsCheckEdit_CheckedChanged);
            // 
            // terminalCheckedListBoxControl
            // 
            this.terminalCheckedListBoxControl.DataSource = this.terminalBindingSource;
            this.terminalCheckedListBoxControl.DisplayMember = "NAME";
            this.terminalCheckedListBoxControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.terminalCheckedListBoxControl.Location = new System.Drawing.Point(2, 20);
            this.terminalCheckedListBoxControl.Name = "terminalCheckedListBoxControl";
            this.terminalCheckedListBoxControl.Size = new System.Drawing.Size(260, 82);
            this.terminalCheckedListBoxControl.TabIndex = 1;
            this.terminalCheckedListBoxControl.ValueMember = "TERMINALREF";
            this.terminalCheckedListBoxControl.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.terminalCheckedListBoxControl_ItemCheck);
            // 
            // whouseInfoGroupControl
            // 
            this.whouseInfoGroupControl.Controls.Add(this.sourceindexLookUpEdit);
            this.whouseInfoGroupControl.Controls.Add(this.branchLookUpEdit);
            this.whouseInfoGroupControl.Controls.Add(this.labelControl5);
            this.whouseInfoGroupControl.Controls.Add(this.labelControl4);
            this.whouseInfoGroupControl.Location = new System.Drawing.Point(264, 8);
            this.whouseInfoGroupControl.Name = "whouseInfoGroupControl";
            this.whouseInfoGroupControl.Size = new System.Drawing.Size(198, 104);
            this.whouseInfoGroupControl.TabIndex = 1;
            this.whouseInfoGroupControl.Text = "Kaynak Ambar Bilgileri";
            // 
            // sourceindexLookUpEdit
            // 
            this.sourceindexLookUpEdit.DataBindings.Add(new Binding("EditValue", this.detailBindingSource, "SOURCEINDEX", true));
            this.sourceindexLookUpEdit.Location = new System.Drawing.Point(90, 52);
            this.sourceindexLookUpEdit.MenuManager = this.detailRibbonControl;
            this.sourceindexLookUpEdit.Name = "sourceindexLookUpEdit";
            this.sourceindexLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.sourceindexLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NR", "Nu."),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NAME", "Ambar")});
            this.sourceindexLookUpEdit.Properties.DataSource = this.whouseBindingSource;
            this.sourceindexLookUpEdit.Properties.DisplayMember = "NAME";
            this.sourceindexLookUpEdit.Properties.NullText = "Seçiniz..";
            this.sourceindexLookUpEdit.Properties.ValueMember = "NR";
            this.sourceindexLookUpEdit.Size = new System.Drawing.Size(100, 20);
            this.sourceindexLookUpEdit.TabIndex = 3;
            this.sourceindexLookUpEdit.EditValueChanged += new EventHandler(this.sourceindexLookUpEdit_EditValueChanged);
            // 
            // branchLookUpEdit
            // 
            this.branchLookUpEdit.DataBindings.Add(new Binding("EditValue", this.detailBindingSource, "BRANCH", true));
            this.branchLookUpEdit.Location = new System.Drawing.Point(90, 28);
            this.branchLookUpEdit.MenuManager = this.detailRibbonControl;
            this.branchLookUpEdit.Name = "branchLookUpEdit";
            this.branchLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.branchLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NR", "Nu."),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NAME", "İşyeri")});
            this.branchLookUpEdit.Properties.DataSource = this.branchBindingSource;
            this.branchLookUpEdit.Properties.DisplayMember = "NAME";
            this.branchLookUpEdit.Properties.NullText = "Seçiniz..";
            this.branchLookUpEdit.Properties.ValueMember = "NR";
            this.branchLookUpEdit.Size = new System.Drawing.Size(100, 20);
            this.branchLookUpEdit.TabIndex = 1;
            this.branchLookUpEdit.EditValueChanged += new EventHandler(this.branchLookUpEdit_EditValueChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(8, 54);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(69, 13);
            this.labelControl5.TabIndex = 2;
            this.labelControl5.Text = "Kaynak Ambar";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(8, 31);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(27, 13);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "İşyeri";
            // 
            // orderInfoGroupControl
            // 
            this.orderInfoGroupControl.Controls.Add(this.dateDateEdit);
            this.orderInfoGroupControl.Controls.Add(this.dispatchNoTextEdit);
            this.orderInfoGroupControl.Controls.Add(this.ficheNoButtonEdit);
            this.orderInfoGroupControl.Controls.Add(this.labelControl3);
            this.orderInfoGroupControl.Controls.Add(this.labelControl2);
            this.orderInfoGroupControl.Controls.Add(this.labelControl1);
            this.orderInfoGroupControl.Location = new System.Drawing.Point(8, 8);
            this.orderInfoGroupControl.Name = "orderInfoGroupControl";
            this.orderInfoGroupControl.Size = new System.Drawing.Size(248, 104);
            this.orderInfoGroupControl.TabIndex = 0;
            this.orderInfoGroupControl.Text = "Emir Bilgileri";
            // 
            // dateDateEdit
            // 
            this.dateDateEdit.DataBindings.Add(new Binding("EditValue", this.detailBindingSource, "DATE_", true));
            this.dateDateEdit.EditValue = null;
            this.dateDateEdit.Location = new System.Drawing.Point(90, 52);
            this.dateDateEdit.MenuManager = this.detailRibbonControl;
            this.dateDateEdit.Name = "dateDateEdit";
            this.dateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.dateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.dateDateEdit.Size = new System.Drawing.Size(150, 20);
            this.dateDateEdit.TabIndex = 3;
            // 
            // dispatchNoTextEdit
            // 
            this.dispatchNoTextEdit.DataBindings.Add(new Binding("EditValue", this.detailBindingSource, "DISPATCHNO", true));
            this.dispatchNoTextEdit.Location = new System.Drawing.Point(90, 76);
            this.dispatchNoTextEdit.MenuManager = this.detailRibbonControl;
            this.dispatchNoTextEdit.Name = "dispatchNoTextEdit";
            this.dispatchNoTextEdit.Properties.MaxLength = 20;
            this.dispatchNoTextEdit.Size = new System.Drawing.Size(150, 20);
            this.dispatchNoTextEdit.TabIndex = 5;
            // 
            // ficheNoButtonEdit
            // 
            this.ficheNoButtonEdit.DataBindings.Add(new Binding("EditValue", this.detailBindingSource, "FICHENO", true));
            this.ficheNoButtonEdit.Location = new System.Drawing.Point(90, 28);
            this.ficheNoButtonEdit.MenuManager = this.detailRibbonControl;
            this.ficheNoButtonEdit.Name = "ficheNoButtonEdit";
            this.ficheNoButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Add), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.ficheNoButtonEdit.Properties.MaxLength = 20;
            this.ficheNoButtonEdit.Size = new System.Drawing.Size(150, 20);
            this.ficheNoButtonEdit.TabIndex = 1;
            this.ficheNoButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ficheNoButtonEdit_ButtonClick);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(8, 77);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(73, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Belge Numarası";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(8, 54);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Tarih";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 31);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(67, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Emir Numarası";
            // 
            // detailLinePopupMenu
            // 
            this.detailLinePopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.detailLineMenuNewBarSubItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.detailLineMenuDeleteBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.detailLineMenuViewBarSubItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.detailLineMenuBarcodesBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.resetLineBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.detailLineMenuPasteButtonItem, true)});
            this.detailLinePopupMenu.Manager = this.detailLineBarManager;
            this.detailLinePopupMenu.Name = "detailLinePopupMenu";
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.orderXtraTabControl);
            this.panelControl2.Controls.Add(this.barDockControl3);
            this.panelControl2.Controls.Add(this.barDockControl4);
            this.panelControl2.Controls.Add(this.barDockControl2);
            this.panelControl2.Controls.Add(this.barDockControl1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 95);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1210, 526);
            this.panelControl2.TabIndex = 0;
            // 
            // orderXtraTabControl
            // 
            this.orderXtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.orderXtraTabControl.Location = new System.Drawing.Point(0, 20);
            this.orderXtraTabControl.Name = "orderXtraTabControl";
            this.orderXtraTabControl.SelectedTabPage = this.orderInfosXtraTabPage;
            this.orderXtraTabControl.Size = new System.Drawing.Size(1210, 506);
            this.orderXtraTabControl.TabIndex = 0;
            this.orderXtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.orderInfosXtraTabPage,
            this.orderFeaturesXtraTabPage});
            // 
            // orderInfosXtraTabPage
            // 
            this.orderInfosXtraTabPage.Controls.Add(this.panelControl1);
            this.orderInfosXtraTabPage.Name = "orderInfosXtraTabPage";
            this.orderInfosXtraTabPage.Size = new System.Drawing.Size(1204, 478);
            this.orderInfosXtraTabPage.Text = "Emir Bilgileri";
            // 
            // orderFeaturesXtraTabPage
            // 
            this.orderFeaturesXtraTabPage.Controls.Add(this.ficheInfosPanelControl);
            this.orderFeaturesXtraTabPage.Name = "orderFeaturesXtraTabPage";
            this.orderFeaturesXtraTabPage.Size = new System.Drawing.Size(1204, 478);
            this.orderFeaturesXtraTabPage.Text = "Özellikler";
            // 
            // ficheInfosPanelControl
            // 
            this.ficheInfosPanelControl.Controls.Add(this.clientGroupControl);
            this.ficheInfosPanelControl.Controls.Add(this.groupControl5);
            this.ficheInfosPanelControl.Controls.Add(this.groupControl6);
            this.ficheInfosPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ficheInfosPanelControl.Location = new System.Drawing.Point(0, 0);
            this.ficheInfosPanelControl.Name = "ficheInfosPanelControl";
            this.ficheInfosPanelControl.Size = new System.Drawing.Size(1204, 478);
            this.ficheInfosPanelControl.TabIndex = 0;
            // 
            // clientGroupControl
            // 
            this.clientGroupControl.Controls.Add(this.shipInfoTextEdit);
            this.clientGroupControl.Controls.Add(this.labelControl10);
            this.clientGroupControl.Controls.Add(this.clientDefinitionButtonEdit);
            this.clientGroupControl.Controls.Add(this.clientCodeButtonEdit);
            this.clientGroupControl.Controls.Add(this.labelControl11);
            this.clientGroupControl.Controls.Add(this.labelControl12);
            this.clientGroupControl.Location = new System.Drawing.Point(5, 197);
            this.clientGroupControl.Name = "clientGroupControl";
            this.clientGroupControl.Size = new System.Drawing.Size(421, 104);
            this.clientGroupControl.TabIndex = 2;
            this.clientGroupControl.Tag = "client_infos";
            this.clientGroupControl.Text = "Cari Hesap Bilgileri";
            //
            // shipInfoTextEdit
            //
            this.shipInfoTextEdit.Location = new System.Drawing.Point(90, 76);
            this.shipInfoTextEdit.Name = "shipInfoTextEdit";
            this.shipInfoTextEdit.Properties.MaxLength = 20;
            this.shipInfoTextEdit.Properties.ReadOnly = true;
            this.shipInfoTextEdit.Size = new System.Drawing.Size(322, 20);
            this.shipInfoTextEdit.TabIndex = 5;
            //
            // labelControl10
            //
            this.labelControl10.Location = new System.Drawing.Point(8, 79);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(74, 13);
            this.labelControl10.TabIndex = 4;
            this.labelControl10.Text = "Sevkiyat Adresi";
            // 
            // clientDefinitionButtonEdit
            // 
            this.clientDefinitionButtonEdit.Location = new System.Drawing.Point(90, 52);
            this.clientDefinitionButtonEdit.MenuManager = this.detailRibbonControl;
            this.clientDefinitionButtonEdit.Name = "clientDefinitionButtonEdit";
            this.clientDefinitionButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.clientDefinitionButtonEdit.Size = new System.Drawing.Size(322, 20);
            this.clientDefinitionButtonEdit.TabIndex = 3;
            this.clientDefinitionButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.clientDefinitionButtonEdit_ButtonClick);
            this.clientDefinitionButtonEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.clientDefinitionButtonEdit_KeyUp);
            // 
            // clientCodeButtonEdit
            // 
            this.clientCodeButtonEdit.Location = new System.Drawing.Point(90, 28);
            this.clientCodeButtonEdit.MenuManager = this.detailRibbonControl;
            this.clientCodeButtonEdit.Name = "clientCodeButtonEdit";
            this.clientCodeButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.clientCodeButtonEdit.Size = new System.Drawing.Size(322, 20);
            this.clientCodeButtonEdit.TabIndex = 1;
            this.clientCodeButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.clientCodeButtonEdit_ButtonClick);
            this.clientCodeButtonEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.clientCodeButtonEdit_KeyUp);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(8, 54);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(33, 13);
            this.labelControl11.TabIndex = 2;
            this.labelControl11.Tag = "title";
            this.labelControl11.Text = "Unvanı";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(8, 31);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(24, 13);
            this.labelControl12.TabIndex = 0;
            this.labelControl12.Tag = "code"; 
            this.labelControl12.Text = "Kodu";
            // 
            // groupControl5
            // 
            this.groupControl5.Controls.Add(this.amountSurpassCheckEdit);
            this.groupControl5.Controls.Add(this.orderControlCheckEdit);
            this.groupControl5.Controls.Add(this.checkEdit1);
            this.groupControl5.Controls.Add(this.autoTransferCheckEdit);
            this.groupControl5.Location = new System.Drawing.Point(5, 113);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(421, 80);
            this.groupControl5.TabIndex = 1;
            this.groupControl5.Text = "İşlemler 2";
            // 
            // amountSurpassCheckEdit
            // 
            this.amountSurpassCheckEdit.Cursor = System.Windows.Forms.Cursors.Default;
            this.amountSurpassCheckEdit.DataBindings.Add(new Binding("EditValue", this.detailBindingSource, "AMOUNTSURPASS", true));
            this.amountSurpassCheckEdit.Location = new System.Drawing.Point(213, 52);
            this.amountSurpassCheckEdit.Name = "amountSurpassCheckEdit";
            this.amountSurpassCheckEdit.Properties.Caption = "Miktar Aşımına İzin Verilsin";
            this.amountSurpassCheckEdit.Properties.NullStyle = StyleIndeterminate.Unchecked;
            this.amountSurpassCheckEdit.Properties.ValueGrayed = false;
            this.amountSurpassCheckEdit.Size = new System.Drawing.Size(200, 19);
            this.amountSurpassCheckEdit.TabIndex = 3;
            // 
            // orderControlCheckEdit
            // 
            this.orderControlCheckEdit.Cursor = System.Windows.Forms.Cursors.Default;
            this.orderControlCheckEdit.DataBindings.Add(new Binding("EditValue", this.detailBindingSource, "ORDERCONTROL", true));
            this.orderControlCheckEdit.Location = new System.Drawing.Point(5, 52);
            this.orderControlCheckEdit.Name = "orderControlCheckEdit";
            this.orderControlCheckEdit.Properties.Caption = "Kontrol Edilecek";
            this.orderControlCheckEdit.Properties.NullStyle = StyleIndeterminate.Unchecked;
            this.orderControlCheckEdit.Properties.ValueGrayed = false;
            this.orderControlCheckEdit.Size = new System.Drawing.Size(200, 19);
            this.orderControlCheckEdit.TabIndex = 2;
            this.orderControlCheckEdit.CheckedChanged += new EventHandler(this.orderControlCheckEdit_CheckedChanged);
            // 
            // checkEdit1
            // 
            this.checkEdit1.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkEdit1.DataBindings.Add(new Binding("EditValue", this.detailBindingSource, "EAN1", true));
            this.checkEdit1.Location = new System.Drawing.Point(213, 28);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "Ean Miktar 1 Kabul Edilsin";
            this.checkEdit1.Size = new System.Drawing.Size(200, 19);
            this.checkEdit1.TabIndex = 1;
            // 
            // autoTransferCheckEdit
            // 
            this.autoTransferCheckEdit.Cursor = System.Windows.Forms.Cursors.Default;
            this.autoTransferCheckEdit.DataBindings.Add(new Binding("EditValue", this.detailBindingSource, "AUTOTRANSFER", true));
            this.autoTransferCheckEdit.Location = new System.Drawing.Point(5, 28);
            this.autoTransferCheckEdit.Name = "autoTransferCheckEdit";
            this.autoTransferCheckEdit.Properties.Caption = "Otomatik Transfer";
            this.autoTransferCheckEdit.Properties.NullStyle = StyleIndeterminate.Unchecked;
            this.autoTransferCheckEdit.Properties.ValueGrayed = false;
            this.autoTransferCheckEdit.Size = new System.Drawing.Size(200, 19);
            this.autoTransferCheckEdit.TabIndex = 0;
            // 
            // groupControl6
            // 
            this.groupControl6.Controls.Add(this.packingTypeLookUpEdit);
            this.groupControl6.Controls.Add(this.labelControl17);
            this.groupControl6.Controls.Add(this.barcodeReservationTypeLookUpEdit);
            this.groupControl6.Controls.Add(this.labelControl6);
            this.groupControl6.Controls.Add(this.completeExcatlyLookUpEdit);
            this.groupControl6.Controls.Add(this.labelControl8);
            this.groupControl6.Location = new System.Drawing.Point(5, 5);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Size = new System.Drawing.Size(421, 104);
            this.groupControl6.TabIndex = 0;
            this.groupControl6.Text = "İşlemler 1";
            // 
            // packingTypeLookUpEdit
            // 
            this.packingTypeLookUpEdit.DataBindings.Add(new Binding("EditValue", this.detailBindingSource, "PACKINGTYPE", true));
            this.packingTypeLookUpEdit.Location = new System.Drawing.Point(213, 76);
            this.packingTypeLookUpEdit.Name = "packingTypeLookUpEdit";
            this.packingTypeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.packingTypeLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "Rezerve Tipleri")});
            this.packingTypeLookUpEdit.Properties.DataSource = this.packingTypeBindingSource;
            this.packingTypeLookUpEdit.Properties.DisplayMember = "Text";
            this.packingTypeLookUpEdit.Properties.NullText = "Seçiniz..";
            this.packingTypeLookUpEdit.Properties.ValueMember = "Value";
            this.packingTypeLookUpEdit.Size = new System.Drawing.Size(200, 20);
            this.packingTypeLookUpEdit.TabIndex = 5;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(8, 78);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(68, 13);
            this.labelControl17.TabIndex = 4;
            this.labelControl17.Text = "Paketleme Tipi";
            // 
            // barcodeReservationTypeLookUpEdit
            // 
            this.barcodeReservationTypeLookUpEdit.DataBindings.Add(new Binding("EditValue", this.detailBindingSource, "RESERVATIONTYPE", true));
            this.barcodeReservationTypeLookUpEdit.Location = new System.Drawing.Point(213, 52);
            this.barcodeReservationTypeLookUpEdit.Name = "barcodeReservationTypeLookUpEdit";
            this.barcodeReservationTypeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.barcodeReservationTypeLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "Rezerve Tipleri")});
            this.barcodeReservationTypeLookUpEdit.Properties.DataSource = this.barcodeReservationTypeBindingSource;
            this.barcodeReservationTypeLookUpEdit.Properties.DisplayMember = "Text";
            this.barcodeReservationTypeLookUpEdit.Properties.NullText = "Seçiniz..";
            this.barcodeReservationTypeLookUpEdit.Properties.ValueMember = "Value";
            this.barcodeReservationTypeLookUpEdit.Size = new System.Drawing.Size(200, 20);
            this.barcodeReservationTypeLookUpEdit.TabIndex = 3;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(8, 55);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(128, 13);
            this.labelControl6.TabIndex = 2;
            this.labelControl6.Text = "Barkod Rezerve Edilme Tipi";
            // 
            // completeExcatlyLookUpEdit
            // 
            this.completeExcatlyLookUpEdit.DataBindings.Add(new Binding("EditValue", this.detailBindingSource, "COMPLETEEXACTLY", true));
            this.completeExcatlyLookUpEdit.Location = new System.Drawing.Point(213, 28);
            this.completeExcatlyLookUpEdit.Name = "completeExcatlyLookUpEdit";
            this.completeExcatlyLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.completeExcatlyLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "Kontrol Şekilleri")});
            this.completeExcatlyLookUpEdit.Properties.DataSource = this.completeExcatlyBindingSource;
            this.completeExcatlyLookUpEdit.Properties.DisplayMember = "Text";
            this.completeExcatlyLookUpEdit.Properties.NullText = "Seçiniz..";
            this.completeExcatlyLookUpEdit.Properties.ValueMember = "Value";
            this.completeExcatlyLookUpEdit.Size = new System.Drawing.Size(200, 20);
            this.completeExcatlyLookUpEdit.TabIndex = 1;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(8, 31);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(116, 13);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "Eksik Miktar Kontrol Şekli";
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 20);
            this.barDockControl3.Manager = this.barManager1;
            this.barDockControl3.Size = new System.Drawing.Size(0, 506);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.topBar});
            this.barManager1.DockControls.Add(this.barDockControl1);
            this.barManager1.DockControls.Add(this.barDockControl2);
            this.barManager1.DockControls.Add(this.barDockControl3);
            this.barManager1.DockControls.Add(this.barDockControl4);
            this.barManager1.Form = this.panelControl2;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.orderInfosBarButtonItem,
            this.orderFeaturesBarButtonItem});
            this.barManager1.MainMenu = this.topBar;
            this.barManager1.MaxItemId = 2;
            // 
            // topBar
            // 
            this.topBar.BarName = "Main menu";
            this.topBar.DockCol = 0;
            this.topBar.DockRow = 0;
            this.topBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.topBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.orderInfosBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.orderFeaturesBarButtonItem)});
            this.topBar.OptionsBar.AllowQuickCustomization = false;
            this.topBar.OptionsBar.DrawBorder = false;
            this.topBar.OptionsBar.DrawDragBorder = false;
            this.topBar.OptionsBar.UseWholeRow = true;
            this.topBar.Text = "Main menu";
            // 
            // orderInfosBarButtonItem
            // 
            this.orderInfosBarButtonItem.Caption = "EMİR BİLGİLERİ";
            this.orderInfosBarButtonItem.Id = 0;
            this.orderInfosBarButtonItem.Name = "orderInfosBarButtonItem";
            this.orderInfosBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.orderInfosBarButtonItem_ItemClick);
            // 
            // orderFeaturesBarButtonItem
            // 
            this.orderFeaturesBarButtonItem.Caption = "ÖZELLİKLER";
            this.orderFeaturesBarButtonItem.Id = 1;
            this.orderFeaturesBarButtonItem.Name = "orderFeaturesBarButtonItem";
            this.orderFeaturesBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.orderFeaturesBarButtonItem_ItemClick);
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Manager = this.barManager1;
            this.barDockControl1.Size = new System.Drawing.Size(1210, 20);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 526);
            this.barDockControl2.Manager = this.barManager1;
            this.barDockControl2.Size = new System.Drawing.Size(1210, 0);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(1210, 20);
            this.barDockControl4.Manager = this.barManager1;
            this.barDockControl4.Size = new System.Drawing.Size(0, 506);
            // 
            // DepotTransferOrderDetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1210, 621);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.detailRibbonControl);
            this.Name = "DepotTransferOrderDetailForm";
            this.ShowIcon = false;
            this.Text = "Ambar Transfer Emri";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DepotTransferOrderDetailForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.variantLineGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderLineGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailLineBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderLineGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitRepositoryItemLookUpEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tunitRepositoryItemLookUpEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.transInfoGroupControl)).EndInit();
            this.transInfoGroupControl.ResumeLayout(false);
            this.transInfoGroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.transTonnageTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transDriverButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transPlateButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoOrderInfosGroupControl)).EndInit();
            this.logoOrderInfosGroupControl.ResumeLayout(false);
            this.logoOrderInfosGroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logoOrderFicheNoButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.destWhouseInfoGroupControl)).EndInit();
            this.destWhouseInfoGroupControl.ResumeLayout(false);
            this.destWhouseInfoGroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.targetIndexLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.destWhouseBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.targetBranchLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.destbranchBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.notesMemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailLinePanelControl)).EndInit();
            this.detailLinePanelControl.ResumeLayout(false);
            this.detailLinePanelControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detailLineGroupControl)).EndInit();
            this.detailLineGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkLinesGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkLinesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkLinesGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailLineBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkAllTerminalsCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalCheckedListBoxControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.whouseInfoGroupControl)).EndInit();
            this.whouseInfoGroupControl.ResumeLayout(false);
            this.whouseInfoGroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sourceindexLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.whouseBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderInfoGroupControl)).EndInit();
            this.orderInfoGroupControl.ResumeLayout(false);
            this.orderInfoGroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dispatchNoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ficheNoButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailLinePopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.orderXtraTabControl)).EndInit();
            this.orderXtraTabControl.ResumeLayout(false);
            this.orderInfosXtraTabPage.ResumeLayout(false);
            this.orderFeaturesXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ficheInfosPanelControl)).EndInit();
            this.ficheInfosPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.clientGroupControl)).EndInit();
            this.clientGroupControl.ResumeLayout(false);
            this.clientGroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shipInfoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientDefinitionButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientCodeButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.amountSurpassCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderControlCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoTransferCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
            this.groupControl6.ResumeLayout(false);
            this.groupControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.packingTypeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.packingTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeReservationTypeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeReservationTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completeExcatlyLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completeExcatlyBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
