namespace Galdatix.Dralebex.Backoffice
{
    partial class RePrintBarcodeForm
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
            this.ItemSelectionFormRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.acceptBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.cancelBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.labelCancelBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ItemSelectionFormRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ItemSelectionFormProcRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.selectionListGridControl = new DevExpress.XtraGrid.GridControl();
            this.selectionListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.selectionListGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBARCODEKINDDEFINITION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBARCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPROCESSDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVARIANTCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVARIANTNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUNITCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSTLAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.labelDesignLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelDesignBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelInfosGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.topPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.labelInfosPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.filterPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.filterGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.barcode2TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.findSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.barcode1TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.colCLIENTLOTNO = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ItemSelectionFormRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRepositoryItemCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDesignLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDesignBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelInfosGroupControl)).BeginInit();
            this.labelInfosGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.topPanelControl)).BeginInit();
            this.topPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.labelInfosPanelControl)).BeginInit();
            this.labelInfosPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.filterPanelControl)).BeginInit();
            this.filterPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.filterGroupControl)).BeginInit();
            this.filterGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barcode2TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcode1TextEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ItemSelectionFormRibbonControl
            // 
            this.ItemSelectionFormRibbonControl.ApplicationButtonText = null;
            this.ItemSelectionFormRibbonControl.AutoSizeItems = true;
            this.ItemSelectionFormRibbonControl.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Blue;
            this.ItemSelectionFormRibbonControl.ExpandCollapseItem.Id = 0;
            this.ItemSelectionFormRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ItemSelectionFormRibbonControl.ExpandCollapseItem,
            this.ItemSelectionFormRibbonControl.SearchEditItem,
            this.acceptBarButtonItem,
            this.cancelBarButtonItem,
            this.labelCancelBarButtonItem});
            this.ItemSelectionFormRibbonControl.Location = new System.Drawing.Point(0, 0);
            this.ItemSelectionFormRibbonControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ItemSelectionFormRibbonControl.MaxItemId = 12;
            this.ItemSelectionFormRibbonControl.Name = "ItemSelectionFormRibbonControl";
            this.ItemSelectionFormRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ItemSelectionFormRibbonPage});
            this.ItemSelectionFormRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ItemSelectionFormRibbonControl.ShowCategoryInCaption = false;
            this.ItemSelectionFormRibbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ItemSelectionFormRibbonControl.ShowToolbarCustomizeItem = false;
            this.ItemSelectionFormRibbonControl.Size = new System.Drawing.Size(1148, 118);
            this.ItemSelectionFormRibbonControl.Toolbar.ShowCustomizeItem = false;
            this.ItemSelectionFormRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // acceptBarButtonItem
            // 
            this.acceptBarButtonItem.Caption = "Yazdır";
            this.acceptBarButtonItem.Id = 1;
            this.acceptBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.printer;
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
            // labelCancelBarButtonItem
            // 
            this.labelCancelBarButtonItem.Caption = "Etiket İptal";
            this.labelCancelBarButtonItem.Id = 11;
            this.labelCancelBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.delete;
            this.labelCancelBarButtonItem.Name = "labelCancelBarButtonItem";
            this.labelCancelBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.labelCancelBarButtonItem_ItemClick);
            // 
            // ItemSelectionFormRibbonPage
            // 
            this.ItemSelectionFormRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ItemSelectionFormProcRibbonPageGroup});
            this.ItemSelectionFormRibbonPage.Name = "ItemSelectionFormRibbonPage";
            this.ItemSelectionFormRibbonPage.Text = "Malzeme Listesi - Seç";
            // 
            // ItemSelectionFormProcRibbonPageGroup
            // 
            this.ItemSelectionFormProcRibbonPageGroup.ItemLinks.Add(this.acceptBarButtonItem);
            this.ItemSelectionFormProcRibbonPageGroup.ItemLinks.Add(this.labelCancelBarButtonItem);
            this.ItemSelectionFormProcRibbonPageGroup.ItemLinks.Add(this.cancelBarButtonItem);
            this.ItemSelectionFormProcRibbonPageGroup.Name = "ItemSelectionFormProcRibbonPageGroup";
            this.ItemSelectionFormProcRibbonPageGroup.ShowCaptionButton = false;
            this.ItemSelectionFormProcRibbonPageGroup.Text = "İşlemler";
            // 
            // selectionListGridControl
            // 
            this.selectionListGridControl.DataSource = this.selectionListBindingSource;
            this.selectionListGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // selectionListGridControl.EmbeddedNavigator
            // 
            this.selectionListGridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectionListGridControl.Location = new System.Drawing.Point(0, 236);
            this.selectionListGridControl.MainView = this.selectionListGridView;
            this.selectionListGridControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.selectionListGridControl.Name = "selectionListGridControl";
            this.selectionListGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.checkRepositoryItemCheckEdit,
            this.repositoryItemTextEdit});
            this.selectionListGridControl.Size = new System.Drawing.Size(1148, 422);
            this.selectionListGridControl.TabIndex = 1;
            this.selectionListGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.selectionListGridView});
            // 
            // selectionListGridView
            // 
            this.selectionListGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBARCODEKINDDEFINITION,
            this.colBARCODE,
            this.colITEMCODE,
            this.colITEMNAME,
            this.colITEMNAME2,
            this.colITEMNAME3,
            this.colPROCESSDATE,
            this.colVARIANTCODE,
            this.colVARIANTNAME,
            this.colUNITCODE,
            this.colAMOUNT,
            this.colSTLAMOUNT,
            this.colCLIENTLOTNO});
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
            // 
            // colBARCODEKINDDEFINITION
            // 
            this.colBARCODEKINDDEFINITION.Caption = "Barkod Türü";
            this.colBARCODEKINDDEFINITION.FieldName = "BARCODEKINDDEFINITION";
            this.colBARCODEKINDDEFINITION.MinWidth = 23;
            this.colBARCODEKINDDEFINITION.Name = "colBARCODEKINDDEFINITION";
            this.colBARCODEKINDDEFINITION.OptionsColumn.AllowEdit = false;
            this.colBARCODEKINDDEFINITION.Visible = true;
            this.colBARCODEKINDDEFINITION.VisibleIndex = 0;
            this.colBARCODEKINDDEFINITION.Width = 87;
            // 
            // colBARCODE
            // 
            this.colBARCODE.Caption = "Barkod";
            this.colBARCODE.FieldName = "BARCODE";
            this.colBARCODE.MinWidth = 23;
            this.colBARCODE.Name = "colBARCODE";
            this.colBARCODE.OptionsColumn.AllowEdit = false;
            this.colBARCODE.Visible = true;
            this.colBARCODE.VisibleIndex = 1;
            this.colBARCODE.Width = 87;
            // 
            // colITEMCODE
            // 
            this.colITEMCODE.Caption = "Malzeme Kodu";
            this.colITEMCODE.FieldName = "ITEMCODE";
            this.colITEMCODE.MinWidth = 23;
            this.colITEMCODE.Name = "colITEMCODE";
            this.colITEMCODE.OptionsColumn.AllowEdit = false;
            this.colITEMCODE.Visible = true;
            this.colITEMCODE.VisibleIndex = 3;
            this.colITEMCODE.Width = 87;
            // 
            // colITEMNAME
            // 
            this.colITEMNAME.Caption = "Malzeme Açıklaması";
            this.colITEMNAME.FieldName = "ITEMNAME";
            this.colITEMNAME.MinWidth = 23;
            this.colITEMNAME.Name = "colITEMNAME";
            this.colITEMNAME.Visible = true;
            this.colITEMNAME.VisibleIndex = 4;
            this.colITEMNAME.Width = 87;
            // 
            // colITEMNAME2
            // 
            this.colITEMNAME2.Caption = "Malzeme Açıklaması 2";
            this.colITEMNAME2.FieldName = "ITEMNAME2";
            this.colITEMNAME2.MinWidth = 23;
            this.colITEMNAME2.Name = "colITEMNAME2";
            this.colITEMNAME2.OptionsColumn.AllowEdit = false;
            this.colITEMNAME2.Width = 87;
            // 
            // colITEMNAME3
            // 
            this.colITEMNAME3.Caption = "Malzeme Açıklaması 3";
            this.colITEMNAME3.FieldName = "ITEMNAME3";
            this.colITEMNAME3.MinWidth = 23;
            this.colITEMNAME3.Name = "colITEMNAME3";
            this.colITEMNAME3.OptionsColumn.AllowEdit = false;
            this.colITEMNAME3.Width = 87;
            // 
            // colPROCESSDATE
            // 
            this.colPROCESSDATE.Caption = "Tarih";
            this.colPROCESSDATE.FieldName = "PROCESSDATE";
            this.colPROCESSDATE.MinWidth = 23;
            this.colPROCESSDATE.Name = "colPROCESSDATE";
            this.colPROCESSDATE.OptionsColumn.AllowEdit = false;
            this.colPROCESSDATE.Width = 87;
            // 
            // colVARIANTCODE
            // 
            this.colVARIANTCODE.Caption = "Varyant Kodu";
            this.colVARIANTCODE.DisplayFormat.FormatString = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.colVARIANTCODE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colVARIANTCODE.FieldName = "VARIANTCODE";
            this.colVARIANTCODE.MinWidth = 23;
            this.colVARIANTCODE.Name = "colVARIANTCODE";
            this.colVARIANTCODE.Visible = true;
            this.colVARIANTCODE.VisibleIndex = 5;
            this.colVARIANTCODE.Width = 87;
            // 
            // colVARIANTNAME
            // 
            this.colVARIANTNAME.Caption = "Varyant Açıklaması";
            this.colVARIANTNAME.DisplayFormat.FormatString = "{0:n2}";
            this.colVARIANTNAME.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colVARIANTNAME.FieldName = "VARIANTNAME";
            this.colVARIANTNAME.MinWidth = 23;
            this.colVARIANTNAME.Name = "colVARIANTNAME";
            this.colVARIANTNAME.Visible = true;
            this.colVARIANTNAME.VisibleIndex = 6;
            this.colVARIANTNAME.Width = 87;
            // 
            // colUNITCODE
            // 
            this.colUNITCODE.Caption = "Birim Kodu";
            this.colUNITCODE.FieldName = "UNITCODE";
            this.colUNITCODE.MinWidth = 23;
            this.colUNITCODE.Name = "colUNITCODE";
            this.colUNITCODE.Visible = true;
            this.colUNITCODE.VisibleIndex = 7;
            this.colUNITCODE.Width = 87;
            // 
            // colAMOUNT
            // 
            this.colAMOUNT.Caption = "Etiket Miktarı";
            this.colAMOUNT.FieldName = "AMOUNT";
            this.colAMOUNT.MinWidth = 23;
            this.colAMOUNT.Name = "colAMOUNT";
            this.colAMOUNT.Visible = true;
            this.colAMOUNT.VisibleIndex = 8;
            this.colAMOUNT.Width = 87;
            // 
            // colSTLAMOUNT
            // 
            this.colSTLAMOUNT.Caption = "Miktar";
            this.colSTLAMOUNT.FieldName = "STLAMOUNT";
            this.colSTLAMOUNT.MinWidth = 23;
            this.colSTLAMOUNT.Name = "colSTLAMOUNT";
            this.colSTLAMOUNT.Visible = true;
            this.colSTLAMOUNT.VisibleIndex = 9;
            this.colSTLAMOUNT.Width = 87;
            // 
            // checkRepositoryItemCheckEdit
            // 
            this.checkRepositoryItemCheckEdit.AutoHeight = false;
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
            this.doDefaultDesignBarButtonItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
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
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 658);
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
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 658);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1148, 0);
            this.barDockControlRight.Manager = this.selectionListBarManager;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 658);
            // 
            // labelDesignLookUpEdit
            // 
            this.labelDesignLookUpEdit.Location = new System.Drawing.Point(119, 34);
            this.labelDesignLookUpEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelDesignLookUpEdit.MenuManager = this.ItemSelectionFormRibbonControl;
            this.labelDesignLookUpEdit.Name = "labelDesignLookUpEdit";
            this.labelDesignLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.labelDesignLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NAME", "Adı", 38, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.labelDesignLookUpEdit.Properties.DataSource = this.labelDesignBindingSource;
            this.labelDesignLookUpEdit.Properties.DisplayMember = "NAME";
            this.labelDesignLookUpEdit.Properties.NullText = "Seçiniz..";
            this.labelDesignLookUpEdit.Properties.ValueMember = "LOGICALREF";
            this.labelDesignLookUpEdit.Size = new System.Drawing.Size(184, 22);
            this.labelDesignLookUpEdit.TabIndex = 1;
            // 
            // labelDesignBindingSource
            // 
            this.labelDesignBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.LABEL_DESIGN);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(14, 38);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(94, 16);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Etiket Tasarımı :";
            // 
            // labelInfosGroupControl
            // 
            this.labelInfosGroupControl.Controls.Add(this.labelControl1);
            this.labelInfosGroupControl.Controls.Add(this.labelDesignLookUpEdit);
            this.labelInfosGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelInfosGroupControl.Location = new System.Drawing.Point(9, 0);
            this.labelInfosGroupControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelInfosGroupControl.Name = "labelInfosGroupControl";
            this.labelInfosGroupControl.Size = new System.Drawing.Size(743, 98);
            this.labelInfosGroupControl.TabIndex = 0;
            this.labelInfosGroupControl.Text = "Etiket Bilgileri";
            // 
            // topPanelControl
            // 
            this.topPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.topPanelControl.Controls.Add(this.labelInfosPanelControl);
            this.topPanelControl.Controls.Add(this.filterPanelControl);
            this.topPanelControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanelControl.Location = new System.Drawing.Point(0, 118);
            this.topPanelControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.topPanelControl.Name = "topPanelControl";
            this.topPanelControl.Padding = new System.Windows.Forms.Padding(0, 10, 9, 10);
            this.topPanelControl.Size = new System.Drawing.Size(1148, 118);
            this.topPanelControl.TabIndex = 0;
            // 
            // labelInfosPanelControl
            // 
            this.labelInfosPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelInfosPanelControl.Controls.Add(this.labelInfosGroupControl);
            this.labelInfosPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelInfosPanelControl.Location = new System.Drawing.Point(387, 10);
            this.labelInfosPanelControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelInfosPanelControl.Name = "labelInfosPanelControl";
            this.labelInfosPanelControl.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.labelInfosPanelControl.Size = new System.Drawing.Size(752, 98);
            this.labelInfosPanelControl.TabIndex = 1;
            // 
            // filterPanelControl
            // 
            this.filterPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.filterPanelControl.Controls.Add(this.filterGroupControl);
            this.filterPanelControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.filterPanelControl.Location = new System.Drawing.Point(0, 10);
            this.filterPanelControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.filterPanelControl.Name = "filterPanelControl";
            this.filterPanelControl.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.filterPanelControl.Size = new System.Drawing.Size(387, 98);
            this.filterPanelControl.TabIndex = 0;
            this.filterPanelControl.Visible = false;
            // 
            // filterGroupControl
            // 
            this.filterGroupControl.Controls.Add(this.labelControl2);
            this.filterGroupControl.Controls.Add(this.barcode2TextEdit);
            this.filterGroupControl.Controls.Add(this.findSimpleButton);
            this.filterGroupControl.Controls.Add(this.barcode1TextEdit);
            this.filterGroupControl.Controls.Add(this.labelControl4);
            this.filterGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filterGroupControl.Location = new System.Drawing.Point(9, 0);
            this.filterGroupControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.filterGroupControl.Name = "filterGroupControl";
            this.filterGroupControl.Size = new System.Drawing.Size(378, 98);
            this.filterGroupControl.TabIndex = 0;
            this.filterGroupControl.Text = "Filtrele";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(9, 68);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(54, 16);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "2. Barkod";
            // 
            // barcode2TextEdit
            // 
            this.barcode2TextEdit.EnterMoveNextControl = true;
            this.barcode2TextEdit.Location = new System.Drawing.Point(128, 64);
            this.barcode2TextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barcode2TextEdit.Name = "barcode2TextEdit";
            this.barcode2TextEdit.Size = new System.Drawing.Size(175, 22);
            this.barcode2TextEdit.TabIndex = 3;
            // 
            // findSimpleButton
            // 
            this.findSimpleButton.Location = new System.Drawing.Point(310, 64);
            this.findSimpleButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.findSimpleButton.Name = "findSimpleButton";
            this.findSimpleButton.Size = new System.Drawing.Size(58, 25);
            this.findSimpleButton.TabIndex = 4;
            this.findSimpleButton.Text = "Bul";
            this.findSimpleButton.Click += new System.EventHandler(this.findSimpleButton_Click);
            // 
            // barcode1TextEdit
            // 
            this.barcode1TextEdit.EnterMoveNextControl = true;
            this.barcode1TextEdit.Location = new System.Drawing.Point(128, 34);
            this.barcode1TextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barcode1TextEdit.Name = "barcode1TextEdit";
            this.barcode1TextEdit.Size = new System.Drawing.Size(175, 22);
            this.barcode1TextEdit.TabIndex = 1;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(9, 38);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(54, 16);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "1. Barkod";
            // 
            // colCLIENTLOTNO
            // 
            this.colCLIENTLOTNO.Caption = "Müşteri Lot Nu.";
            this.colCLIENTLOTNO.FieldName = "CLIENTLOTNO";
            this.colCLIENTLOTNO.MinWidth = 25;
            this.colCLIENTLOTNO.Name = "colCLIENTLOTNO";
            this.colCLIENTLOTNO.Visible = true;
            this.colCLIENTLOTNO.VisibleIndex = 2;
            this.colCLIENTLOTNO.Width = 109;
            // 
            // RePrintBarcodeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1148, 690);
            this.Controls.Add(this.selectionListGridControl);
            this.Controls.Add(this.topPanelControl);
            this.Controls.Add(this.ItemSelectionFormRibbonControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "RePrintBarcodeForm";
            this.ShowIcon = false;
            this.Text = "Yeniden Etiket Yazdır";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ItemSelectionForm_FormClosed);
            this.Shown += new System.EventHandler(this.ItemSelectionForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.ItemSelectionFormRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRepositoryItemCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDesignLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDesignBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelInfosGroupControl)).EndInit();
            this.labelInfosGroupControl.ResumeLayout(false);
            this.labelInfosGroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.topPanelControl)).EndInit();
            this.topPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.labelInfosPanelControl)).EndInit();
            this.labelInfosPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.filterPanelControl)).EndInit();
            this.filterPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.filterGroupControl)).EndInit();
            this.filterGroupControl.ResumeLayout(false);
            this.filterGroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barcode2TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcode1TextEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraBars.Ribbon.RibbonControl ItemSelectionFormRibbonControl;
        private DevExpress.XtraBars.Ribbon.RibbonPage ItemSelectionFormRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ItemSelectionFormProcRibbonPageGroup;
        private DevExpress.XtraGrid.GridControl selectionListGridControl;
        private DevExpress.XtraGrid.Columns.GridColumn colBARCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMCODE;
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
        private DevExpress.XtraGrid.Columns.GridColumn colITEMNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMNAME2;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMNAME3;
        private DevExpress.XtraGrid.Columns.GridColumn colVARIANTCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colVARIANTNAME;
        private DevExpress.XtraGrid.Views.Grid.GridView selectionListGridView;
        private System.Windows.Forms.BindingSource selectionListBindingSource;
        private DevExpress.XtraBars.BarButtonItem doDefaultDesignBarButtonItem;
        private DevExpress.XtraGrid.Columns.GridColumn colUNITCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colSTLAMOUNT;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit labelDesignLookUpEdit;
        private DevExpress.XtraEditors.GroupControl labelInfosGroupControl;
        private System.Windows.Forms.BindingSource labelDesignBindingSource;
        private DevExpress.XtraBars.BarButtonItem labelCancelBarButtonItem;
        private DevExpress.XtraEditors.PanelControl topPanelControl;
        private DevExpress.XtraEditors.PanelControl labelInfosPanelControl;
        private DevExpress.XtraEditors.PanelControl filterPanelControl;
        private DevExpress.XtraEditors.GroupControl filterGroupControl;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit barcode2TextEdit;
        private DevExpress.XtraEditors.SimpleButton findSimpleButton;
        private DevExpress.XtraEditors.TextEdit barcode1TextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraGrid.Columns.GridColumn colBARCODEKINDDEFINITION;
        private DevExpress.XtraGrid.Columns.GridColumn colPROCESSDATE;
        private DevExpress.XtraGrid.Columns.GridColumn colCLIENTLOTNO;
    }
}
