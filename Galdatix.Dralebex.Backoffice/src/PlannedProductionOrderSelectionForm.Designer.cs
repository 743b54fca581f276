namespace Galdatix.Dralebex.Backoffice
{
    partial class PlannedProductionOrderSelectionForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.PlannedProductionOrderSelectionFormRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.acceptBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.cancelBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.PlannedProductionOrderSelectionFormRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.PlannedProductionOrderSelectionFormProcRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.selectionListGridControl = new DevExpress.XtraGrid.GridControl();
            this.selectionListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.selectionListGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFICHENO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDATE_ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUNITCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPLNAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMASTERCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colACTAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMASTERNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colROUTINGCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colROUTINGNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBOMREVCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBOMREVNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDESCRIPTION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCYPHCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSPECODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkRepositoryItemCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.statusBar = new DevExpress.XtraBars.Bar();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.selectionListBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.rowCountBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.doDefaultDesignBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.colLINESPECODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCLIENTCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCLIENTDEFINITION = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.PlannedProductionOrderSelectionFormRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRepositoryItemCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListBarManager)).BeginInit();
            this.SuspendLayout();
            // 
            // PlannedProductionOrderSelectionFormRibbonControl
            // 
            this.PlannedProductionOrderSelectionFormRibbonControl.ApplicationButtonText = null;
            this.PlannedProductionOrderSelectionFormRibbonControl.AutoSizeItems = true;
            this.PlannedProductionOrderSelectionFormRibbonControl.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Orange;
            this.PlannedProductionOrderSelectionFormRibbonControl.ExpandCollapseItem.Id = 0;
            this.PlannedProductionOrderSelectionFormRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.PlannedProductionOrderSelectionFormRibbonControl.ExpandCollapseItem,
            this.PlannedProductionOrderSelectionFormRibbonControl.SearchEditItem,
            this.acceptBarButtonItem,
            this.cancelBarButtonItem});
            this.PlannedProductionOrderSelectionFormRibbonControl.Location = new System.Drawing.Point(0, 0);
            this.PlannedProductionOrderSelectionFormRibbonControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.PlannedProductionOrderSelectionFormRibbonControl.MaxItemId = 11;
            this.PlannedProductionOrderSelectionFormRibbonControl.Name = "PlannedProductionOrderSelectionFormRibbonControl";
            this.PlannedProductionOrderSelectionFormRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.PlannedProductionOrderSelectionFormRibbonPage});
            this.PlannedProductionOrderSelectionFormRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.PlannedProductionOrderSelectionFormRibbonControl.ShowCategoryInCaption = false;
            this.PlannedProductionOrderSelectionFormRibbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.PlannedProductionOrderSelectionFormRibbonControl.ShowToolbarCustomizeItem = false;
            this.PlannedProductionOrderSelectionFormRibbonControl.Size = new System.Drawing.Size(1148, 118);
            this.PlannedProductionOrderSelectionFormRibbonControl.Toolbar.ShowCustomizeItem = false;
            this.PlannedProductionOrderSelectionFormRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // acceptBarButtonItem
            // 
            this.acceptBarButtonItem.Caption = "Tamam";
            this.acceptBarButtonItem.Id = 1;
            this.acceptBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept;
            this.acceptBarButtonItem.Name = "acceptBarButtonItem";
            this.acceptBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.acceptBarButtonItem_ItemClick);
            // 
            // cancelBarButtonItem
            // 
            this.cancelBarButtonItem.Caption = "Vazgeç";
            this.cancelBarButtonItem.Id = 7;
            this.cancelBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.block;
            this.cancelBarButtonItem.Name = "cancelBarButtonItem";
            this.cancelBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cancelBarButtonItem_ItemClick);
            // 
            // PlannedProductionOrderSelectionFormRibbonPage
            // 
            this.PlannedProductionOrderSelectionFormRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.PlannedProductionOrderSelectionFormProcRibbonPageGroup});
            this.PlannedProductionOrderSelectionFormRibbonPage.Name = "PlannedProductionOrderSelectionFormRibbonPage";
            this.PlannedProductionOrderSelectionFormRibbonPage.Text = "Planlı Üretim Listesi - Seç";
            // 
            // PlannedProductionOrderSelectionFormProcRibbonPageGroup
            // 
            this.PlannedProductionOrderSelectionFormProcRibbonPageGroup.ItemLinks.Add(this.acceptBarButtonItem);
            this.PlannedProductionOrderSelectionFormProcRibbonPageGroup.ItemLinks.Add(this.cancelBarButtonItem);
            this.PlannedProductionOrderSelectionFormProcRibbonPageGroup.Name = "PlannedProductionOrderSelectionFormProcRibbonPageGroup";
            this.PlannedProductionOrderSelectionFormProcRibbonPageGroup.ShowCaptionButton = false;
            this.PlannedProductionOrderSelectionFormProcRibbonPageGroup.Text = "İşlemler";
            // 
            // selectionListGridControl
            // 
            this.selectionListGridControl.DataSource = this.selectionListBindingSource;
            this.selectionListGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectionListGridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectionListGridControl.Location = new System.Drawing.Point(0, 118);
            this.selectionListGridControl.MainView = this.selectionListGridView;
            this.selectionListGridControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.selectionListGridControl.Name = "selectionListGridControl";
            this.selectionListGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.checkRepositoryItemCheckEdit,
            this.repositoryItemTextEdit});
            this.selectionListGridControl.Size = new System.Drawing.Size(1148, 542);
            this.selectionListGridControl.TabIndex = 2;
            this.selectionListGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.selectionListGridView});
            // 
            // selectionListGridView
            // 
            this.selectionListGridView.Appearance.Row.Font = new System.Drawing.Font("Calibri", 11.25F);
            this.selectionListGridView.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.selectionListGridView.Appearance.Row.Options.UseFont = true;
            this.selectionListGridView.Appearance.Row.Options.UseForeColor = true;
            this.selectionListGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFICHENO,
            this.colDATE_,
            this.colITEMCODE,
            this.colITEMNAME,
            this.colITEMNAME2,
            this.colITEMNAME3,
            this.colUNITCODE,
            this.colPLNAMOUNT,
            this.colMASTERCODE,
            this.colACTAMOUNT,
            this.colMASTERNAME,
            this.colROUTINGCODE,
            this.colROUTINGNAME,
            this.colBOMREVCODE,
            this.colBOMREVNAME,
            this.colDESCRIPTION,
            this.colCYPHCODE,
            this.colSPECODE,
            this.colLINESPECODE,
            this.colCLIENTCODE,
            this.colCLIENTDEFINITION});
            this.selectionListGridView.DetailHeight = 431;
            this.selectionListGridView.GridControl = this.selectionListGridControl;
            this.selectionListGridView.Name = "selectionListGridView";
            this.selectionListGridView.OptionsBehavior.Editable = false;
            this.selectionListGridView.OptionsBehavior.ReadOnly = true;
            this.selectionListGridView.OptionsMenu.EnableFooterMenu = false;
            this.selectionListGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.selectionListGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.selectionListGridView.OptionsView.ShowAutoFilterRow = true;
            this.selectionListGridView.OptionsView.ShowGroupPanel = false;
            this.selectionListGridView.OptionsView.ShowIndicator = false;
            this.selectionListGridView.RowCountChanged += new System.EventHandler(this.selectionListGridView_RowCountChanged);
            this.selectionListGridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.selectionListGridView_RowStyle);
            // 
            // colFICHENO
            // 
            this.colFICHENO.Caption = "Fiş Numarası";
            this.colFICHENO.FieldName = "FICHENO";
            this.colFICHENO.MinWidth = 23;
            this.colFICHENO.Name = "colFICHENO";
            this.colFICHENO.Visible = true;
            this.colFICHENO.VisibleIndex = 0;
            this.colFICHENO.Width = 87;
            // 
            // colDATE_
            // 
            this.colDATE_.Caption = "Tarih";
            this.colDATE_.DisplayFormat.FormatString = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.shortdateFormat;
            this.colDATE_.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDATE_.FieldName = "DATE_";
            this.colDATE_.MinWidth = 23;
            this.colDATE_.Name = "colDATE_";
            this.colDATE_.Visible = true;
            this.colDATE_.VisibleIndex = 1;
            this.colDATE_.Width = 87;
            // 
            // colITEMCODE
            // 
            this.colITEMCODE.Caption = "Mamul Kodu";
            this.colITEMCODE.FieldName = "ITEMCODE";
            this.colITEMCODE.MinWidth = 23;
            this.colITEMCODE.Name = "colITEMCODE";
            this.colITEMCODE.Visible = true;
            this.colITEMCODE.VisibleIndex = 2;
            this.colITEMCODE.Width = 87;
            // 
            // colITEMNAME
            // 
            this.colITEMNAME.Caption = "Mamul Adı";
            this.colITEMNAME.FieldName = "ITEMNAME";
            this.colITEMNAME.MinWidth = 23;
            this.colITEMNAME.Name = "colITEMNAME";
            this.colITEMNAME.Visible = true;
            this.colITEMNAME.VisibleIndex = 3;
            this.colITEMNAME.Width = 87;
            // 
            // colITEMNAME2
            // 
            this.colITEMNAME2.Caption = "Mamul Açıklaması 2";
            this.colITEMNAME2.FieldName = "ITEMNAME2";
            this.colITEMNAME2.MinWidth = 23;
            this.colITEMNAME2.Name = "colITEMNAME2";
            this.colITEMNAME2.OptionsColumn.AllowEdit = false;
            this.colITEMNAME2.Width = 87;
            // 
            // colITEMNAME3
            // 
            this.colITEMNAME3.Caption = "Mamul Açıklaması 3";
            this.colITEMNAME3.FieldName = "ITEMNAME3";
            this.colITEMNAME3.MinWidth = 23;
            this.colITEMNAME3.Name = "colITEMNAME3";
            this.colITEMNAME3.OptionsColumn.AllowEdit = false;
            this.colITEMNAME3.Width = 87;
            // 
            // colUNITCODE
            // 
            this.colUNITCODE.Caption = "Birim";
            this.colUNITCODE.FieldName = "UNITCODE";
            this.colUNITCODE.MinWidth = 23;
            this.colUNITCODE.Name = "colUNITCODE";
            this.colUNITCODE.Visible = true;
            this.colUNITCODE.VisibleIndex = 4;
            this.colUNITCODE.Width = 87;
            // 
            // colPLNAMOUNT
            // 
            this.colPLNAMOUNT.Caption = "Planlanan Miktar";
            this.colPLNAMOUNT.FieldName = "PLNAMOUNT";
            this.colPLNAMOUNT.MinWidth = 23;
            this.colPLNAMOUNT.Name = "colPLNAMOUNT";
            this.colPLNAMOUNT.Visible = true;
            this.colPLNAMOUNT.VisibleIndex = 5;
            this.colPLNAMOUNT.Width = 87;
            // 
            // colMASTERCODE
            // 
            this.colMASTERCODE.Caption = "Reçete Kodu";
            this.colMASTERCODE.FieldName = "MASTERCODE";
            this.colMASTERCODE.MinWidth = 23;
            this.colMASTERCODE.Name = "colMASTERCODE";
            this.colMASTERCODE.Visible = true;
            this.colMASTERCODE.VisibleIndex = 7;
            this.colMASTERCODE.Width = 87;
            // 
            // colACTAMOUNT
            // 
            this.colACTAMOUNT.Caption = "Gerçekleşen Miktar";
            this.colACTAMOUNT.FieldName = "ACTAMOUNT";
            this.colACTAMOUNT.MinWidth = 23;
            this.colACTAMOUNT.Name = "colACTAMOUNT";
            this.colACTAMOUNT.Visible = true;
            this.colACTAMOUNT.VisibleIndex = 6;
            this.colACTAMOUNT.Width = 87;
            // 
            // colMASTERNAME
            // 
            this.colMASTERNAME.Caption = "Reçete Açıklaması";
            this.colMASTERNAME.FieldName = "MASTERNAME";
            this.colMASTERNAME.MinWidth = 23;
            this.colMASTERNAME.Name = "colMASTERNAME";
            this.colMASTERNAME.Visible = true;
            this.colMASTERNAME.VisibleIndex = 8;
            this.colMASTERNAME.Width = 87;
            // 
            // colROUTINGCODE
            // 
            this.colROUTINGCODE.Caption = "Rota Kodu";
            this.colROUTINGCODE.FieldName = "ROUTINGCODE";
            this.colROUTINGCODE.MinWidth = 23;
            this.colROUTINGCODE.Name = "colROUTINGCODE";
            this.colROUTINGCODE.Visible = true;
            this.colROUTINGCODE.VisibleIndex = 9;
            this.colROUTINGCODE.Width = 87;
            // 
            // colROUTINGNAME
            // 
            this.colROUTINGNAME.Caption = "Rota Açıklaması";
            this.colROUTINGNAME.FieldName = "ROUTINGNAME";
            this.colROUTINGNAME.MinWidth = 23;
            this.colROUTINGNAME.Name = "colROUTINGNAME";
            this.colROUTINGNAME.Visible = true;
            this.colROUTINGNAME.VisibleIndex = 10;
            this.colROUTINGNAME.Width = 87;
            // 
            // colBOMREVCODE
            // 
            this.colBOMREVCODE.Caption = "Revizyon Kodu";
            this.colBOMREVCODE.FieldName = "BOMREVCODE";
            this.colBOMREVCODE.MinWidth = 23;
            this.colBOMREVCODE.Name = "colBOMREVCODE";
            this.colBOMREVCODE.Visible = true;
            this.colBOMREVCODE.VisibleIndex = 11;
            this.colBOMREVCODE.Width = 87;
            // 
            // colBOMREVNAME
            // 
            this.colBOMREVNAME.Caption = "Revizyon Açıklaması";
            this.colBOMREVNAME.FieldName = "BOMREVNAME";
            this.colBOMREVNAME.MinWidth = 23;
            this.colBOMREVNAME.Name = "colBOMREVNAME";
            this.colBOMREVNAME.Visible = true;
            this.colBOMREVNAME.VisibleIndex = 12;
            this.colBOMREVNAME.Width = 87;
            // 
            // colDESCRIPTION
            // 
            this.colDESCRIPTION.Caption = "Açıklama";
            this.colDESCRIPTION.FieldName = "DESCRIPTION";
            this.colDESCRIPTION.MinWidth = 23;
            this.colDESCRIPTION.Name = "colDESCRIPTION";
            this.colDESCRIPTION.Visible = true;
            this.colDESCRIPTION.VisibleIndex = 13;
            this.colDESCRIPTION.Width = 87;
            // 
            // colCYPHCODE
            // 
            this.colCYPHCODE.Caption = "Yetki Kodu";
            this.colCYPHCODE.FieldName = "CYPHCODE";
            this.colCYPHCODE.MinWidth = 23;
            this.colCYPHCODE.Name = "colCYPHCODE";
            this.colCYPHCODE.Visible = true;
            this.colCYPHCODE.VisibleIndex = 14;
            this.colCYPHCODE.Width = 87;
            // 
            // colSPECODE
            // 
            this.colSPECODE.Caption = "Özel Kodu";
            this.colSPECODE.FieldName = "SPECODE";
            this.colSPECODE.MinWidth = 23;
            this.colSPECODE.Name = "colSPECODE";
            this.colSPECODE.Visible = true;
            this.colSPECODE.VisibleIndex = 15;
            this.colSPECODE.Width = 87;
            // 
            // checkRepositoryItemCheckEdit
            // 
            this.checkRepositoryItemCheckEdit.AutoHeight = false;
            this.checkRepositoryItemCheckEdit.Caption = "Check";
            this.checkRepositoryItemCheckEdit.Name = "checkRepositoryItemCheckEdit";
            this.checkRepositoryItemCheckEdit.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // repositoryItemTextEdit
            // 
            this.repositoryItemTextEdit.AutoHeight = false;
            this.repositoryItemTextEdit.Mask.EditMask = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.repositoryItemTextEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit.Name = "repositoryItemTextEdit";
            this.repositoryItemTextEdit.NullText = "0";
            // 
            // statusBar
            // 
            this.statusBar.BarName = "Status bar";
            this.statusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.statusBar.DockCol = 0;
            this.statusBar.DockRow = 0;
            this.statusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.statusBar.OptionsBar.AllowQuickCustomization = false;
            this.statusBar.OptionsBar.DrawDragBorder = false;
            this.statusBar.OptionsBar.UseWholeRow = true;
            this.statusBar.Text = "Status bar";
            // 
            // bar1
            // 
            this.bar1.BarName = "Status bar";
            this.bar1.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Status bar";
            // 
            // selectionListBarManager
            // 
            this.selectionListBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.selectionListBarManager.DockControls.Add(this.barDockControlTop);
            this.selectionListBarManager.DockControls.Add(this.barDockControlBottom);
            this.selectionListBarManager.DockControls.Add(this.barDockControlLeft);
            this.selectionListBarManager.DockControls.Add(this.barDockControlRight);
            this.selectionListBarManager.Form = this;
            this.selectionListBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.rowCountBarStaticItem,
            this.doDefaultDesignBarButtonItem});
            this.selectionListBarManager.MaxItemId = 2;
            this.selectionListBarManager.StatusBar = this.bar2;
            // 
            // bar2
            // 
            this.bar2.BarName = "Status bar";
            this.bar2.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.rowCountBarStaticItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.doDefaultDesignBarButtonItem)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Status bar";
            // 
            // rowCountBarStaticItem
            // 
            this.rowCountBarStaticItem.Id = 0;
            this.rowCountBarStaticItem.Name = "rowCountBarStaticItem";
            // 
            // doDefaultDesignBarButtonItem
            // 
            this.doDefaultDesignBarButtonItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Far;
            this.doDefaultDesignBarButtonItem.Id = 1;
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
            this.barDockControlTop.Manager = this.selectionListBarManager;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlTop.Size = new System.Drawing.Size(1148, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 660);
            this.barDockControlBottom.Manager = this.selectionListBarManager;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlBottom.Size = new System.Drawing.Size(1148, 32);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.selectionListBarManager;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 660);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1148, 0);
            this.barDockControlRight.Manager = this.selectionListBarManager;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 660);
            // 
            // colLINESPECODE
            // 
            this.colLINESPECODE.Caption = "Hareket Özel Kodu";
            this.colLINESPECODE.FieldName = "LINESPECODE";
            this.colLINESPECODE.MinWidth = 25;
            this.colLINESPECODE.Name = "colLINESPECODE";
            this.colLINESPECODE.Visible = true;
            this.colLINESPECODE.VisibleIndex = 16;
            this.colLINESPECODE.Width = 109;
            // 
            // colCLIENTCODE
            // 
            this.colCLIENTCODE.Caption = "Cari Kodu";
            this.colCLIENTCODE.FieldName = "CLIENTCODE";
            this.colCLIENTCODE.MinWidth = 25;
            this.colCLIENTCODE.Name = "colCLIENTCODE";
            this.colCLIENTCODE.Visible = true;
            this.colCLIENTCODE.VisibleIndex = 17;
            this.colCLIENTCODE.Width = 109;
            // 
            // colCLIENTDEFINITION
            // 
            this.colCLIENTDEFINITION.Caption = "Cari Hesap Unvanı";
            this.colCLIENTDEFINITION.FieldName = "CLIENTDEFINITION";
            this.colCLIENTDEFINITION.MinWidth = 25;
            this.colCLIENTDEFINITION.Name = "colCLIENTDEFINITION";
            this.colCLIENTDEFINITION.Visible = true;
            this.colCLIENTDEFINITION.VisibleIndex = 18;
            this.colCLIENTDEFINITION.Width = 109;
            // 
            // PlannedProductionOrderSelectionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1148, 692);
            this.Controls.Add(this.selectionListGridControl);
            this.Controls.Add(this.PlannedProductionOrderSelectionFormRibbonControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(994, 593);
            this.Name = "PlannedProductionOrderSelectionForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Planlı Üretim Listesi - Seç";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PlannedProductionOrderSelectionForm_FormClosed);
            this.Shown += new System.EventHandler(this.PlannedProductionOrderSelectionForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.PlannedProductionOrderSelectionFormRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRepositoryItemCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListBarManager)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraBars.Ribbon.RibbonControl PlannedProductionOrderSelectionFormRibbonControl;
        private DevExpress.XtraBars.Ribbon.RibbonPage PlannedProductionOrderSelectionFormRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup PlannedProductionOrderSelectionFormProcRibbonPageGroup;
        private DevExpress.XtraGrid.GridControl selectionListGridControl;
        private DevExpress.XtraBars.BarButtonItem cancelBarButtonItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit checkRepositoryItemCheckEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit;
        private DevExpress.XtraBars.BarButtonItem acceptBarButtonItem;
        private DevExpress.XtraBars.Bar statusBar;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarManager selectionListBarManager;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarStaticItem rowCountBarStaticItem;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.Views.Grid.GridView selectionListGridView;
        private System.Windows.Forms.BindingSource selectionListBindingSource;
        private DevExpress.XtraBars.BarButtonItem doDefaultDesignBarButtonItem;
        private DevExpress.XtraGrid.Columns.GridColumn colFICHENO;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMNAME2;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMNAME3;
        private DevExpress.XtraGrid.Columns.GridColumn colUNITCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colDATE_;
        private DevExpress.XtraGrid.Columns.GridColumn colPLNAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colMASTERCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colACTAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colMASTERNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colROUTINGCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colROUTINGNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colBOMREVCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colBOMREVNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colDESCRIPTION;
        private DevExpress.XtraGrid.Columns.GridColumn colCYPHCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colSPECODE;
        private DevExpress.XtraGrid.Columns.GridColumn colLINESPECODE;
        private DevExpress.XtraGrid.Columns.GridColumn colCLIENTCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colCLIENTDEFINITION;
    }
}
