using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Galdatix.Dralebex.Entity;

namespace Galdatix.Dralebex.Backoffice
{
    partial class QuickSalesOrderDetailForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the controls the form's code uses; the control fields are declared in
        /// QuickSalesOrderDetailForm.cs.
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
            this.colORFICHENO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUNITCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSTAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDESCRIPTION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.orderDetailRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.logoTransferBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.saveBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.refreshBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.printBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.printPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.printDesignListBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.orderDetailRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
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
            this.detailBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.detailLinePanelControl = new DevExpress.XtraEditors.PanelControl();
            this.detailLineGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.detailLineBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.detailLineNewBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.detailLineNewOrderBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineNewItemBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineNewOfferBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineDeleteBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineViewBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.detailLineViewOrderBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineViewItemBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineBarcodesBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineResetLineBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.hideEqualDataBarCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.rowCountBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.doDefaultDesignBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.detailLineMenuDeleteBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineMenuBarcodesBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineMenuNewBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.detailLineMenuNewOrderBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineMenuNewItemBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineMenuViewBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.detailLineMenuViewOrderBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineMenuViewItemBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.resetLineBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineMenuPasteButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.terminalsGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.checkAllTerminalsCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.terminalCheckedListBoxControl = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.terminalBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.whouseInfoGroupControl = new DevExpress.XtraEditors.PanelControl();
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
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.amountSurpassCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.orderControlCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ean1BarCheckItem = new DevExpress.XtraEditors.CheckEdit();
            this.autoTransferCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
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
            this.detailLineViewOfferBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineMenuNewOfferBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineMenuViewOfferBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineStcItemBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineLabelPrintBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailLineTransferLineBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.autoTransferBarCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.orderControlBarCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.packingBarCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.escrowCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.transferTypeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.transferTypesLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.transferTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.shipTypeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.shipTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.inoviceAndDispatchInfosPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.invoiceInfosGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.invoiceNoButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.dispatchInfosGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.dispatchNoButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.variantLineGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderLineGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailLineBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderLineGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDetailRibbonControl)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.detailBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailLinePanelControl)).BeginInit();
            this.detailLinePanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detailLineGroupControl)).BeginInit();
            this.detailLineGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detailLineBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalsGroupControl)).BeginInit();
            this.terminalsGroupControl.SuspendLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.amountSurpassCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderControlCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ean1BarCheckItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoTransferCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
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
            this.orderLineGridControl.MenuManager = this.orderDetailRibbonControl;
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
            this.colORFICHENO,
            this.colITEMCODE,
            this.colITEMNAME,
            this.colITEMNAME2,
            this.colITEMNAME3,
            this.colUNITCODE,
            this.colAMOUNT,
            this.colSTAMOUNT,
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
            // colORFICHENO
            // 
            this.colORFICHENO.Caption = "Talep Nu.";
            this.colORFICHENO.FieldName = "DEMANDFICHENO";
            this.colORFICHENO.Name = "colORFICHENO";
            this.colORFICHENO.OptionsColumn.AllowEdit = false;
            this.colORFICHENO.Visible = true;
            this.colORFICHENO.VisibleIndex = 1;
            this.colORFICHENO.Width = 81;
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
            // colDESCRIPTION
            // 
            this.colDESCRIPTION.Caption = "Açıklama";
            this.colDESCRIPTION.FieldName = "DESCRIPTION";
            this.colDESCRIPTION.Name = "colDESCRIPTION";
            // 
            // orderDetailRibbonControl
            // 
            this.orderDetailRibbonControl.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Blue;
            this.orderDetailRibbonControl.ExpandCollapseItem.Id = 0;
            this.orderDetailRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.orderDetailRibbonControl.ExpandCollapseItem,
            this.orderDetailRibbonControl.SearchEditItem,
            this.logoTransferBarButtonItem,
            this.saveBarButtonItem,
            this.refreshBarButtonItem,
            this.exitBarButtonItem,
            this.printBarButtonItem,
            this.printDesignListBarButtonItem});
            this.orderDetailRibbonControl.Location = new System.Drawing.Point(0, 0);
            this.orderDetailRibbonControl.MaxItemId = 9;
            this.orderDetailRibbonControl.Name = "orderDetailRibbonControl";
            this.orderDetailRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.orderDetailRibbonPage});
            this.orderDetailRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.orderDetailRibbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.orderDetailRibbonControl.Size = new System.Drawing.Size(1210, 95);
            this.orderDetailRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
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
            this.printPopupMenu.Ribbon = this.orderDetailRibbonControl;
            // 
            // printDesignListBarButtonItem
            // 
            this.printDesignListBarButtonItem.Caption = "Tasarım Listesi";
            this.printDesignListBarButtonItem.Id = 8;
            this.printDesignListBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.report1;
            this.printDesignListBarButtonItem.Name = "printDesignListBarButtonItem";
            this.printDesignListBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printDesignListBarButtonItem_ItemClick);
            // 
            // orderDetailRibbonPage
            // 
            this.orderDetailRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.orderDetailRibbonPage.Name = "orderDetailRibbonPage";
            this.orderDetailRibbonPage.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.printBarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.logoTransferBarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.saveBarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.refreshBarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.exitBarButtonItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "İşlemler";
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
            this.panelControl1.Controls.Add(this.detailLinePanelControl);
            this.panelControl1.Controls.Add(this.terminalsGroupControl);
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
            this.transTonnageTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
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
            // detailBindingSource
            // 
            this.detailBindingSource.DataSource = typeof(ORDERFICHE);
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
            this.detailLineGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailLineGroupControl.Location = new System.Drawing.Point(0, 32);
            this.detailLineGroupControl.Name = "detailLineGroupControl";
            this.detailLineGroupControl.Size = new System.Drawing.Size(1188, 155);
            this.detailLineGroupControl.TabIndex = 0;
            this.detailLineGroupControl.Text = "Emir Satırları";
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
            this.detailLineBarcodesBarButtonItem,
            this.detailLineMenuBarcodesBarButtonItem,
            this.doDefaultDesignBarButtonItem,
            this.detailLineNewBarSubItem,
            this.detailLineNewOrderBarButtonItem,
            this.detailLineNewItemBarButtonItem,
            this.detailLineMenuNewBarSubItem,
            this.detailLineMenuNewOrderBarButtonItem,
            this.detailLineMenuNewItemBarButtonItem,
            this.detailLineViewBarSubItem,
            this.detailLineViewOrderBarButtonItem,
            this.detailLineViewItemBarButtonItem,
            this.detailLineMenuViewBarSubItem,
            this.detailLineMenuViewOrderBarButtonItem,
            this.detailLineMenuViewItemBarButtonItem,
            this.detailLineResetLineBarButtonItem,
            this.resetLineBarButtonItem,
            this.detailLineNewOfferBarButtonItem,
            this.detailLineMenuPasteButtonItem,
            this.hideEqualDataBarCheckItem,
            this.detailLineViewOfferBarButtonItem,
            this.detailLineMenuNewOfferBarButtonItem,
            this.detailLineMenuViewOfferBarButtonItem,
            this.detailLineStcItemBarButtonItem,
            this.detailLineLabelPrintBarButtonItem,
            this.detailLineTransferLineBarButtonItem});
            this.detailLineBarManager.MainMenu = this.bar2;
            this.detailLineBarManager.MaxItemId = 41;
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
            new DevExpress.XtraBars.LinkPersistInfo(this.detailLineBarcodesBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.detailLineStcItemBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.detailLineLabelPrintBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.detailLineTransferLineBarButtonItem),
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
            new DevExpress.XtraBars.LinkPersistInfo(this.detailLineNewOrderBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.detailLineNewItemBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.detailLineNewOfferBarButtonItem)});
            this.detailLineNewBarSubItem.Name = "detailLineNewBarSubItem";
            this.detailLineNewBarSubItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            // 
            // detailLineNewOrderBarButtonItem
            // 
            this.detailLineNewOrderBarButtonItem.Caption = "Sipariş Malzeme Listesi";
            this.detailLineNewOrderBarButtonItem.Id = 12;
            this.detailLineNewOrderBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept_page;
            this.detailLineNewOrderBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Shift);
            this.detailLineNewOrderBarButtonItem.Name = "detailLineNewOrderBarButtonItem";
            this.detailLineNewOrderBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.detailLineNewOrderBarButtonItem_ItemClick);
            // 
            // detailLineNewItemBarButtonItem
            // 
            this.detailLineNewItemBarButtonItem.Caption = "Malzeme Listesi";
            this.detailLineNewItemBarButtonItem.Id = 13;
            this.detailLineNewItemBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept_page;
            this.detailLineNewItemBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Control);
            this.detailLineNewItemBarButtonItem.Name = "detailLineNewItemBarButtonItem";
            this.detailLineNewItemBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.detailLineNewItemBarButtonItem_ItemClick);
            // 
            // detailLineNewOfferBarButtonItem
            // 
            this.detailLineNewOfferBarButtonItem.Caption = "Teklif Malzeme Listesi";
            this.detailLineNewOfferBarButtonItem.Id = 26;
            this.detailLineNewOfferBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept_page;
            this.detailLineNewOfferBarButtonItem.Name = "detailLineNewOfferBarButtonItem";
            this.detailLineNewOfferBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.detailLineNewOfferBarButtonItem_ItemClick);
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
            new DevExpress.XtraBars.LinkPersistInfo(this.detailLineViewOrderBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.detailLineViewItemBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.detailLineViewOfferBarButtonItem)});
            this.detailLineViewBarSubItem.Name = "detailLineViewBarSubItem";
            this.detailLineViewBarSubItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            // 
            // detailLineViewOrderBarButtonItem
            // 
            this.detailLineViewOrderBarButtonItem.Caption = "Sipariş Malzeme Listesi";
            this.detailLineViewOrderBarButtonItem.Id = 18;
            this.detailLineViewOrderBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept_page;
            this.detailLineViewOrderBarButtonItem.Name = "detailLineViewOrderBarButtonItem";
            this.detailLineViewOrderBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.detailLineViewOrderBarButtonItem_ItemClick);
            // 
            // detailLineViewItemBarButtonItem
            // 
            this.detailLineViewItemBarButtonItem.Caption = "Malzeme Listesi";
            this.detailLineViewItemBarButtonItem.Id = 19;
            this.detailLineViewItemBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept_page;
            this.detailLineViewItemBarButtonItem.Name = "detailLineViewItemBarButtonItem";
            this.detailLineViewItemBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.detailLineViewItemBarButtonItem_ItemClick);
            // 
            // detailLineBarcodesBarButtonItem
            // 
            this.detailLineBarcodesBarButtonItem.Caption = "Barkodlar";
            this.detailLineBarcodesBarButtonItem.Id = 7;
            this.detailLineBarcodesBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.note24x24;
            this.detailLineBarcodesBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B);
            this.detailLineBarcodesBarButtonItem.Name = "detailLineBarcodesBarButtonItem";
            this.detailLineBarcodesBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.detailLineBarcodesBarButtonItem_ItemClick);
            // 
            // detailLineViewOfferBarButtonItem
            // 
            this.detailLineViewOfferBarButtonItem.Caption = "Teklif Malzeme Listesi";
            this.detailLineViewOfferBarButtonItem.Id = 35;
            this.detailLineViewOfferBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept_page;
            this.detailLineViewOfferBarButtonItem.Name = "detailLineViewOfferBarButtonItem";
            this.detailLineViewOfferBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.detailLineViewOfferBarButtonItem_ItemClick);
            // 
            // detailLineMenuNewOfferBarButtonItem
            // 
            this.detailLineMenuNewOfferBarButtonItem.Caption = "Teklif Malzeme Listesi";
            this.detailLineMenuNewOfferBarButtonItem.Id = 36;
            this.detailLineMenuNewOfferBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept_page;
            this.detailLineMenuNewOfferBarButtonItem.Name = "detailLineMenuNewOfferBarButtonItem";
            this.detailLineMenuNewOfferBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.detailLineNewOfferBarButtonItem_ItemClick);
            // 
            // detailLineMenuViewOfferBarButtonItem
            // 
            this.detailLineMenuViewOfferBarButtonItem.Caption = "Teklif Malzeme Listesi";
            this.detailLineMenuViewOfferBarButtonItem.Id = 37;
            this.detailLineMenuViewOfferBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept_page;
            this.detailLineMenuViewOfferBarButtonItem.Name = "detailLineMenuViewOfferBarButtonItem";
            this.detailLineMenuViewOfferBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.detailLineViewOfferBarButtonItem_ItemClick);
            // 
            // detailLineStcItemBarButtonItem
            // 
            this.detailLineStcItemBarButtonItem.Caption = "Okutulan Barkodlar";
            this.detailLineStcItemBarButtonItem.Id = 38;
            this.detailLineStcItemBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.note24x24;
            this.detailLineStcItemBarButtonItem.Name = "detailLineStcItemBarButtonItem";
            this.detailLineStcItemBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.detailLineStcItemBarButtonItem_ItemClick);
            // 
            // detailLineLabelPrintBarButtonItem
            // 
            this.detailLineLabelPrintBarButtonItem.Caption = "Etiket Yazdır";
            this.detailLineLabelPrintBarButtonItem.Id = 39;
            this.detailLineLabelPrintBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.label_print;
            this.detailLineLabelPrintBarButtonItem.Name = "detailLineLabelPrintBarButtonItem";
            this.detailLineLabelPrintBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.detailLineLabelPrintBarButtonItem_ItemClick);
            // 
            // detailLineTransferLineBarButtonItem
            // 
            this.detailLineTransferLineBarButtonItem.Caption = "Aktarım Satırları";
            this.detailLineTransferLineBarButtonItem.Id = 40;
            this.detailLineTransferLineBarButtonItem.Name = "detailLineTransferLineBarButtonItem";
            this.detailLineTransferLineBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.detailLineTransferLineBarButtonItem_ItemClick);
            this.detailLineTransferLineBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.autoTransferBarCheckItem.Caption = "Otomatik Transfer";
            this.autoTransferBarCheckItem.Name = "autoTransferBarCheckItem";
            this.orderControlBarCheckItem.Caption = "Kontrol Edilecek";
            this.orderControlBarCheckItem.Name = "orderControlBarCheckItem";
            this.packingBarCheckItem.Caption = "Paketleme";
            this.packingBarCheckItem.Name = "packingBarCheckItem";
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
            // detailLineMenuBarcodesBarButtonItem
            // 
            this.detailLineMenuBarcodesBarButtonItem.Caption = "Barkodlar";
            this.detailLineMenuBarcodesBarButtonItem.Id = 8;
            this.detailLineMenuBarcodesBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.note16x16;
            this.detailLineMenuBarcodesBarButtonItem.Name = "detailLineMenuBarcodesBarButtonItem";
            this.detailLineMenuBarcodesBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.detailLineBarcodesBarButtonItem_ItemClick);
            // 
            // detailLineMenuNewBarSubItem
            // 
            this.detailLineMenuNewBarSubItem.Caption = "Yeni";
            this.detailLineMenuNewBarSubItem.Id = 14;
            this.detailLineMenuNewBarSubItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add16x16;
            this.detailLineMenuNewBarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.detailLineMenuNewOrderBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.detailLineMenuNewItemBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.detailLineMenuNewOfferBarButtonItem)});
            this.detailLineMenuNewBarSubItem.Name = "detailLineMenuNewBarSubItem";
            // 
            // detailLineMenuNewOrderBarButtonItem
            // 
            this.detailLineMenuNewOrderBarButtonItem.Caption = "Sipariş Malzeme Listesi";
            this.detailLineMenuNewOrderBarButtonItem.Id = 15;
            this.detailLineMenuNewOrderBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept_page16x16;
            this.detailLineMenuNewOrderBarButtonItem.Name = "detailLineMenuNewOrderBarButtonItem";
            this.detailLineMenuNewOrderBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.detailLineNewOrderBarButtonItem_ItemClick);
            // 
            // detailLineMenuNewItemBarButtonItem
            // 
            this.detailLineMenuNewItemBarButtonItem.Caption = "Malzeme Listesi";
            this.detailLineMenuNewItemBarButtonItem.Id = 16;
            this.detailLineMenuNewItemBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept_page16x16;
            this.detailLineMenuNewItemBarButtonItem.Name = "detailLineMenuNewItemBarButtonItem";
            this.detailLineMenuNewItemBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.detailLineNewItemBarButtonItem_ItemClick);
            // 
            // detailLineMenuViewBarSubItem
            // 
            this.detailLineMenuViewBarSubItem.Caption = "İncele";
            this.detailLineMenuViewBarSubItem.Id = 21;
            this.detailLineMenuViewBarSubItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.search16x16;
            this.detailLineMenuViewBarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.detailLineMenuViewOrderBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.detailLineMenuViewItemBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.detailLineMenuViewOfferBarButtonItem)});
            this.detailLineMenuViewBarSubItem.Name = "detailLineMenuViewBarSubItem";
            // 
            // detailLineMenuViewOrderBarButtonItem
            // 
            this.detailLineMenuViewOrderBarButtonItem.Caption = "Sipariş Malzeme Listesi";
            this.detailLineMenuViewOrderBarButtonItem.Id = 22;
            this.detailLineMenuViewOrderBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept_page;
            this.detailLineMenuViewOrderBarButtonItem.Name = "detailLineMenuViewOrderBarButtonItem";
            this.detailLineMenuViewOrderBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.detailLineViewOrderBarButtonItem_ItemClick);
            // 
            // detailLineMenuViewItemBarButtonItem
            // 
            this.detailLineMenuViewItemBarButtonItem.Caption = "Malzeme Listesi";
            this.detailLineMenuViewItemBarButtonItem.Id = 23;
            this.detailLineMenuViewItemBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept_page;
            this.detailLineMenuViewItemBarButtonItem.Name = "detailLineMenuViewItemBarButtonItem";
            this.detailLineMenuViewItemBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.detailLineViewItemBarButtonItem_ItemClick);
            // 
            // resetLineBarButtonItem
            // 
            this.resetLineBarButtonItem.Caption = "Barkod Sıfırla";
            this.resetLineBarButtonItem.Id = 25;
            this.resetLineBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.repeat;
            this.resetLineBarButtonItem.Name = "resetLineBarButtonItem";
            this.resetLineBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.detailLineResetLineBarButtonItem_ItemClick);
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
            // terminalsGroupControl
            // 
            this.terminalsGroupControl.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
            this.terminalsGroupControl.Controls.Add(this.checkAllTerminalsCheckEdit);
            this.terminalsGroupControl.Controls.Add(this.terminalCheckedListBoxControl);
            this.terminalsGroupControl.Location = new System.Drawing.Point(932, 8);
            this.terminalsGroupControl.Name = "terminalsGroupControl";
            this.terminalsGroupControl.Size = new System.Drawing.Size(264, 104);
            this.terminalsGroupControl.TabIndex = 4;
            this.terminalsGroupControl.MouseClick += new MouseEventHandler(this.terminalsGroupControl_MouseClick);
            this.terminalsGroupControl.LookAndFeel.StyleChanged += new EventHandler(this.lookAndFeel_StyleChanged);
            this.terminalsGroupControl.Text = "      Terminaller";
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
            this.sourceindexLookUpEdit.MenuManager = this.orderDetailRibbonControl;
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
            this.branchLookUpEdit.MenuManager = this.orderDetailRibbonControl;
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
            this.dateDateEdit.MenuManager = this.orderDetailRibbonControl;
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
            this.dispatchNoTextEdit.MenuManager = this.orderDetailRibbonControl;
            this.dispatchNoTextEdit.Name = "dispatchNoTextEdit";
            this.dispatchNoTextEdit.Properties.MaxLength = 20;
            this.dispatchNoTextEdit.Size = new System.Drawing.Size(150, 20);
            this.dispatchNoTextEdit.TabIndex = 5;
            // 
            // ficheNoButtonEdit
            // 
            this.ficheNoButtonEdit.DataBindings.Add(new Binding("EditValue", this.detailBindingSource, "FICHENO", true));
            this.ficheNoButtonEdit.Location = new System.Drawing.Point(90, 28);
            this.ficheNoButtonEdit.MenuManager = this.orderDetailRibbonControl;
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
            this.ficheInfosPanelControl.Controls.Add(this.groupControl3);
            this.ficheInfosPanelControl.Controls.Add(this.groupControl4);
            this.ficheInfosPanelControl.Controls.Add(this.inoviceAndDispatchInfosPanelControl);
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
            this.clientGroupControl.Location = new System.Drawing.Point(5, 269);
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
            this.clientDefinitionButtonEdit.MenuManager = this.orderDetailRibbonControl;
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
            this.clientCodeButtonEdit.MenuManager = this.orderDetailRibbonControl;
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
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.amountSurpassCheckEdit);
            this.groupControl3.Controls.Add(this.orderControlCheckEdit);
            this.groupControl3.Controls.Add(this.ean1BarCheckItem);
            this.groupControl3.Controls.Add(this.autoTransferCheckEdit);
            this.groupControl3.Controls.Add(this.escrowCheckEdit);
            this.groupControl3.Location = new System.Drawing.Point(5, 161);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(421, 104);
            this.groupControl3.TabIndex = 1;
            this.groupControl3.Text = "İşlemler 2";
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
            // 
            // ean1BarCheckItem
            // 
            this.ean1BarCheckItem.Cursor = System.Windows.Forms.Cursors.Default;
            this.ean1BarCheckItem.DataBindings.Add(new Binding("EditValue", this.detailBindingSource, "EAN1", true));
            this.ean1BarCheckItem.Location = new System.Drawing.Point(213, 28);
            this.ean1BarCheckItem.Name = "ean1BarCheckItem";
            this.ean1BarCheckItem.Properties.Caption = "Ean Miktar 1 Kabul Edilsin";
            this.ean1BarCheckItem.Size = new System.Drawing.Size(200, 19);
            this.ean1BarCheckItem.TabIndex = 1;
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
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.packingTypeLookUpEdit);
            this.groupControl4.Controls.Add(this.labelControl17);
            this.groupControl4.Controls.Add(this.barcodeReservationTypeLookUpEdit);
            this.groupControl4.Controls.Add(this.labelControl6);
            this.groupControl4.Controls.Add(this.completeExcatlyLookUpEdit);
            this.groupControl4.Controls.Add(this.labelControl8);
            this.groupControl4.Controls.Add(this.transferTypesLookUpEdit);
            this.groupControl4.Controls.Add(this.transferTypeLabelControl);
            this.groupControl4.Controls.Add(this.shipTypeLookUpEdit);
            this.groupControl4.Controls.Add(this.labelControl9);
            this.groupControl4.Location = new System.Drawing.Point(5, 5);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(421, 152);
            this.groupControl4.TabIndex = 0;
            this.groupControl4.Text = "İşlemler 1";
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
            // transferTypesLookUpEdit
            // 
            this.transferTypesLookUpEdit.DataBindings.Add(new Binding("EditValue", this.detailBindingSource, "TRANSFERTYPE", true));
            this.transferTypesLookUpEdit.Location = new System.Drawing.Point(213, 100);
            this.transferTypesLookUpEdit.Name = "transferTypesLookUpEdit";
            this.transferTypesLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "Aktarım Tipleri")});
            this.transferTypesLookUpEdit.Properties.DataSource = this.transferTypeBindingSource;
            this.transferTypesLookUpEdit.Properties.DisplayMember = "Text";
            this.transferTypesLookUpEdit.Properties.NullText = "Seçiniz..";
            this.transferTypesLookUpEdit.Properties.ValueMember = "Value";
            this.transferTypesLookUpEdit.Size = new System.Drawing.Size(200, 20);
            this.transferTypesLookUpEdit.TabIndex = 7;
            // 
            // transferTypeLabelControl
            // 
            this.transferTypeLabelControl.Location = new System.Drawing.Point(8, 103);
            this.transferTypeLabelControl.Name = "transferTypeLabelControl";
            this.transferTypeLabelControl.Size = new System.Drawing.Size(58, 13);
            this.transferTypeLabelControl.TabIndex = 6;
            this.transferTypeLabelControl.Text = "Aktarım Tipi";
            // 
            // shipTypeLookUpEdit
            // 
            this.shipTypeLookUpEdit.DataBindings.Add(new Binding("EditValue", this.detailBindingSource, "SHIPTYPE", true));
            this.shipTypeLookUpEdit.Location = new System.Drawing.Point(213, 124);
            this.shipTypeLookUpEdit.Name = "shipTypeLookUpEdit";
            this.shipTypeLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NAME", "Sevkiyat Türleri")});
            this.shipTypeLookUpEdit.Properties.DataSource = this.shipTypeBindingSource;
            this.shipTypeLookUpEdit.Properties.DisplayMember = "NAME";
            this.shipTypeLookUpEdit.Properties.NullText = "Seçiniz..";
            this.shipTypeLookUpEdit.Properties.ValueMember = "LOGICALREF";
            this.shipTypeLookUpEdit.Size = new System.Drawing.Size(200, 20);
            this.shipTypeLookUpEdit.TabIndex = 9;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(8, 127);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(58, 13);
            this.labelControl9.TabIndex = 8;
            this.labelControl9.Text = "Sevkiyat Türü";
            // 
            // escrowCheckEdit
            // 
            this.escrowCheckEdit.DataBindings.Add(new Binding("EditValue", this.detailBindingSource, "ESCROW", true));
            this.escrowCheckEdit.Location = new System.Drawing.Point(5, 76);
            this.escrowCheckEdit.Name = "escrowCheckEdit";
            this.escrowCheckEdit.Properties.Caption = "Emanet";
            this.escrowCheckEdit.Size = new System.Drawing.Size(200, 19);
            this.escrowCheckEdit.TabIndex = 4;
            this.escrowCheckEdit.CheckedChanged += new EventHandler(this.esrowCheckEdit_CheckedChanged);
            // 
            // inoviceAndDispatchInfosPanelControl
            // 
            this.inoviceAndDispatchInfosPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.inoviceAndDispatchInfosPanelControl.Controls.Add(this.invoiceInfosGroupControl);
            this.inoviceAndDispatchInfosPanelControl.Controls.Add(this.dispatchInfosGroupControl);
            this.inoviceAndDispatchInfosPanelControl.Location = new System.Drawing.Point(432, 5);
            this.inoviceAndDispatchInfosPanelControl.Name = "inoviceAndDispatchInfosPanelControl";
            this.inoviceAndDispatchInfosPanelControl.Size = new System.Drawing.Size(421, 104);
            this.inoviceAndDispatchInfosPanelControl.TabIndex = 3;
            // 
            // invoiceInfosGroupControl
            // 
            this.invoiceInfosGroupControl.Controls.Add(this.labelControl13);
            this.invoiceInfosGroupControl.Controls.Add(this.invoiceNoButtonEdit);
            this.invoiceInfosGroupControl.Location = new System.Drawing.Point(0, 0);
            this.invoiceInfosGroupControl.Name = "invoiceInfosGroupControl";
            this.invoiceInfosGroupControl.Size = new System.Drawing.Size(208, 104);
            this.invoiceInfosGroupControl.TabIndex = 0;
            this.invoiceInfosGroupControl.Text = "Fatura Bilgileri";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(8, 31);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(60, 13);
            this.labelControl13.TabIndex = 0;
            this.labelControl13.Text = "Fatura Nu.";
            // 
            // invoiceNoButtonEdit
            // 
            this.invoiceNoButtonEdit.Location = new System.Drawing.Point(80, 28);
            this.invoiceNoButtonEdit.Name = "invoiceNoButtonEdit";
            this.invoiceNoButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.invoiceNoButtonEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.invoiceNoButtonEdit.Size = new System.Drawing.Size(120, 20);
            this.invoiceNoButtonEdit.TabIndex = 1;
            this.invoiceNoButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.invoiceNoButtonEdit_ButtonClick);
            // 
            // dispatchInfosGroupControl
            // 
            this.dispatchInfosGroupControl.Controls.Add(this.labelControl7);
            this.dispatchInfosGroupControl.Controls.Add(this.dispatchNoButtonEdit);
            this.dispatchInfosGroupControl.Location = new System.Drawing.Point(213, 0);
            this.dispatchInfosGroupControl.Name = "dispatchInfosGroupControl";
            this.dispatchInfosGroupControl.Size = new System.Drawing.Size(208, 104);
            this.dispatchInfosGroupControl.TabIndex = 1;
            this.dispatchInfosGroupControl.Text = "İrsaliye Bilgileri";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(8, 31);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 13);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "İrsaliye Nu.";
            // 
            // dispatchNoButtonEdit
            // 
            this.dispatchNoButtonEdit.Location = new System.Drawing.Point(80, 28);
            this.dispatchNoButtonEdit.Name = "dispatchNoButtonEdit";
            this.dispatchNoButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dispatchNoButtonEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dispatchNoButtonEdit.Size = new System.Drawing.Size(120, 20);
            this.dispatchNoButtonEdit.TabIndex = 1;
            this.dispatchNoButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.dispatchNoButtonEdit_ButtonClick);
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
            // QuickSalesOrderDetailForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.orderDetailRibbonControl);
            this.Name = "QuickSalesOrderDetailForm";
            this.ShowIcon = false;
            this.Text = "Satış Emri";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.QuickSalesOrderDetailForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.variantLineGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderLineGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailLineBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderLineGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDetailRibbonControl)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.detailBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailLinePanelControl)).EndInit();
            this.detailLinePanelControl.ResumeLayout(false);
            this.detailLinePanelControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detailLineGroupControl)).EndInit();
            this.detailLineGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.detailLineBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalsGroupControl)).EndInit();
            this.terminalsGroupControl.ResumeLayout(false);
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
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.amountSurpassCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderControlCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ean1BarCheckItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoTransferCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.groupControl4.PerformLayout();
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
