namespace Galdatix.Dralebex.Backoffice
{
	partial class OrderficheSelectionForm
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
            this.ItemSelectionFormRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ItemSelectionFormProcRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.selectionListGridControl = new DevExpress.XtraGrid.GridControl();
            this.selectionListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.selectionListGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFICHENO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDATE_ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDISPATCHNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCLCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCLDEFINITION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSOURCENAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDESTNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSTATUSINFO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSHIPCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSHIPNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTERMINALS = new DevExpress.XtraGrid.Columns.GridColumn();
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
            ((System.ComponentModel.ISupportInitialize)(this.ItemSelectionFormRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRepositoryItemCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListBarManager)).BeginInit();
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
            this.cancelBarButtonItem});
            this.ItemSelectionFormRibbonControl.Location = new System.Drawing.Point(0, 0);
            this.ItemSelectionFormRibbonControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ItemSelectionFormRibbonControl.MaxItemId = 11;
            this.ItemSelectionFormRibbonControl.Name = "ItemSelectionFormRibbonControl";
            this.ItemSelectionFormRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ItemSelectionFormRibbonPage});
            this.ItemSelectionFormRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ItemSelectionFormRibbonControl.ShowCategoryInCaption = false;
            this.ItemSelectionFormRibbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ItemSelectionFormRibbonControl.ShowToolbarCustomizeItem = false;
            this.ItemSelectionFormRibbonControl.Size = new System.Drawing.Size(984, 95);
            this.ItemSelectionFormRibbonControl.Toolbar.ShowCustomizeItem = false;
            this.ItemSelectionFormRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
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
            this.ItemSelectionFormProcRibbonPageGroup.ItemLinks.Add(this.cancelBarButtonItem);
            this.ItemSelectionFormProcRibbonPageGroup.Name = "ItemSelectionFormProcRibbonPageGroup";
            this.ItemSelectionFormProcRibbonPageGroup.ShowCaptionButton = false;
            this.ItemSelectionFormProcRibbonPageGroup.Text = "İşlemler";
            // 
            // selectionListGridControl
            // 
            this.selectionListGridControl.DataSource = this.selectionListBindingSource;
            this.selectionListGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectionListGridControl.Location = new System.Drawing.Point(0, 95);
            this.selectionListGridControl.MainView = this.selectionListGridView;
            this.selectionListGridControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.selectionListGridControl.Name = "selectionListGridControl";
            this.selectionListGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.checkRepositoryItemCheckEdit,
            this.repositoryItemTextEdit});
            this.selectionListGridControl.Size = new System.Drawing.Size(984, 439);
            this.selectionListGridControl.TabIndex = 2;
            this.selectionListGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.selectionListGridView});
            this.selectionListGridControl.Click += new System.EventHandler(this.selectionListGridControl_Click);
            // 
            // selectionListBindingSource
            // 
            this.selectionListBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.PRO_ORDERFICHE_VIEW);
            // 
            // selectionListGridView
            // 
            this.selectionListGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFICHENO,
            this.colDATE_,
            this.colDISPATCHNO,
            this.colCLCODE,
            this.colCLDEFINITION,
            this.colSOURCENAME,
            this.colDESTNAME,
            this.colSTATUSINFO,
            this.colSHIPCODE,
            this.colSHIPNAME,
            this.colTERMINALS});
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
            // colFICHENO
            // 
            this.colFICHENO.Caption = "Emir Numarası";
            this.colFICHENO.FieldName = "FICHENO";
            this.colFICHENO.Name = "colFICHENO";
            this.colFICHENO.Visible = true;
            this.colFICHENO.VisibleIndex = 0;
            // 
            // colDATE_
            // 
            this.colDATE_.Caption = "Tarih";
            this.colDATE_.FieldName = "DATE_";
            this.colDATE_.Name = "colDATE_";
            this.colDATE_.Visible = true;
            this.colDATE_.VisibleIndex = 1;
            // 
            // colDISPATCHNO
            // 
            this.colDISPATCHNO.Caption = "Belge Numarası";
            this.colDISPATCHNO.FieldName = "DISPATCHNO";
            this.colDISPATCHNO.Name = "colDISPATCHNO";
            this.colDISPATCHNO.Visible = true;
            this.colDISPATCHNO.VisibleIndex = 2;
            // 
            // colCLCODE
            // 
            this.colCLCODE.Caption = "Cari Hesap Kodu";
            this.colCLCODE.FieldName = "CLCODE";
            this.colCLCODE.Name = "colCLCODE";
            this.colCLCODE.Visible = true;
            this.colCLCODE.VisibleIndex = 3;
            // 
            // colCLDEFINITION
            // 
            this.colCLDEFINITION.Caption = "Cari Hesap Unvanı";
            this.colCLDEFINITION.FieldName = "CLDEFINITION";
            this.colCLDEFINITION.Name = "colCLDEFINITION";
            this.colCLDEFINITION.Visible = true;
            this.colCLDEFINITION.VisibleIndex = 4;
            // 
            // colSOURCENAME
            // 
            this.colSOURCENAME.Caption = "Ambar";
            this.colSOURCENAME.FieldName = "SOURCENAME";
            this.colSOURCENAME.Name = "colSOURCENAME";
            this.colSOURCENAME.Visible = true;
            this.colSOURCENAME.VisibleIndex = 5;
            // 
            // colDESTNAME
            // 
            this.colDESTNAME.Caption = "Hedef Ambar";
            this.colDESTNAME.FieldName = "DESTNAME";
            this.colDESTNAME.Name = "colDESTNAME";
            this.colDESTNAME.Visible = true;
            this.colDESTNAME.VisibleIndex = 6;
            // 
            // colSTATUSINFO
            // 
            this.colSTATUSINFO.Caption = "Durumu";
            this.colSTATUSINFO.FieldName = "STATUSINFO";
            this.colSTATUSINFO.Name = "colSTATUSINFO";
            this.colSTATUSINFO.Visible = true;
            this.colSTATUSINFO.VisibleIndex = 7;
            // 
            // colSHIPCODE
            // 
            this.colSHIPCODE.Caption = "Sevkiyat Adresi Kodu";
            this.colSHIPCODE.FieldName = "SHIPCODE";
            this.colSHIPCODE.Name = "colSHIPCODE";
            // 
            // colSHIPNAME
            // 
            this.colSHIPNAME.Caption = "Sevkiyat Adresi Unvanı";
            this.colSHIPNAME.FieldName = "SHIPNAME";
            this.colSHIPNAME.Name = "colSHIPNAME";
            // 
            // colTERMINALS
            // 
            this.colTERMINALS.Caption = "Terminaller";
            this.colTERMINALS.FieldName = "TERMINALS";
            this.colTERMINALS.Name = "colTERMINALS";
            this.colTERMINALS.Visible = true;
            this.colTERMINALS.VisibleIndex = 8;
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
            this.repositoryItemTextEdit.Mask.EditMask = Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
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
            this.barDockControlTop.Size = new System.Drawing.Size(984, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 534);
            this.barDockControlBottom.Manager = this.selectionListBarManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(984, 27);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.selectionListBarManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 534);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(984, 0);
            this.barDockControlRight.Manager = this.selectionListBarManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 534);
            // 
            // OrderficheSelectionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.selectionListGridControl);
            this.Controls.Add(this.ItemSelectionFormRibbonControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "OrderficheSelectionForm";
            this.ShowIcon = false;
            this.Text = "Emir Listesi - Seç";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ItemSelectionForm_FormClosed);
            this.Shown += new System.EventHandler(this.ItemSelectionForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.ItemSelectionFormRibbonControl)).EndInit();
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

        private DevExpress.XtraBars.Ribbon.RibbonControl ItemSelectionFormRibbonControl;
        private DevExpress.XtraBars.Ribbon.RibbonPage ItemSelectionFormRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ItemSelectionFormProcRibbonPageGroup;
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
        private DevExpress.XtraGrid.Columns.GridColumn colDATE_;
        private DevExpress.XtraGrid.Columns.GridColumn colDISPATCHNO;
        private DevExpress.XtraGrid.Columns.GridColumn colCLCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colCLDEFINITION;
        private DevExpress.XtraGrid.Columns.GridColumn colSOURCENAME;
        private DevExpress.XtraGrid.Columns.GridColumn colDESTNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colSTATUSINFO;
        private DevExpress.XtraGrid.Columns.GridColumn colSHIPCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colSHIPNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colTERMINALS;
    }
}
