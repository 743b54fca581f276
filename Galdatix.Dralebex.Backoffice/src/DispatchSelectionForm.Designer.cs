namespace Galdatix.Dralebex.Backoffice
{
    partial class DispatchSelectionForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.DispatchSelectionFormRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.acceptBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.cancelBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.DispatchSelectionFormRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.DispatchSelectionFormProcRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.selectionListGridControl = new DevExpress.XtraGrid.GridControl();
            this.selectionListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.selectionListGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFICHENO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDATE_ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNETTOTAL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCLIENTCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCLIENTNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCITY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTOWN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTELNRS1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colADDR1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSHIPINFOCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSHIPINFONAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSLSMANCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSLSMANDEFINITION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.statusBar = new DevExpress.XtraBars.Bar();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.selectionListBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.rowCountBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.doDefaultDesingBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.DispatchSelectionFormRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListBarManager)).BeginInit();
            this.SuspendLayout();
            // 
            // DispatchSelectionFormRibbonControl
            // 
            this.DispatchSelectionFormRibbonControl.ApplicationButtonText = null;
            this.DispatchSelectionFormRibbonControl.AutoSizeItems = true;
            this.DispatchSelectionFormRibbonControl.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Orange;
            this.DispatchSelectionFormRibbonControl.ExpandCollapseItem.Id = 0;
            this.DispatchSelectionFormRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.DispatchSelectionFormRibbonControl.ExpandCollapseItem,
            this.DispatchSelectionFormRibbonControl.SearchEditItem,
            this.acceptBarButtonItem,
            this.cancelBarButtonItem});
            this.DispatchSelectionFormRibbonControl.Location = new System.Drawing.Point(0, 0);
            this.DispatchSelectionFormRibbonControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.DispatchSelectionFormRibbonControl.MaxItemId = 11;
            this.DispatchSelectionFormRibbonControl.Name = "DispatchSelectionFormRibbonControl";
            this.DispatchSelectionFormRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.DispatchSelectionFormRibbonPage});
            this.DispatchSelectionFormRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.DispatchSelectionFormRibbonControl.ShowCategoryInCaption = false;
            this.DispatchSelectionFormRibbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.DispatchSelectionFormRibbonControl.ShowToolbarCustomizeItem = false;
            this.DispatchSelectionFormRibbonControl.Size = new System.Drawing.Size(984, 95);
            this.DispatchSelectionFormRibbonControl.Toolbar.ShowCustomizeItem = false;
            this.DispatchSelectionFormRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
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
            // DispatchSelectionFormRibbonPage
            // 
            this.DispatchSelectionFormRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.DispatchSelectionFormProcRibbonPageGroup});
            this.DispatchSelectionFormRibbonPage.Name = "DispatchSelectionFormRibbonPage";
            this.DispatchSelectionFormRibbonPage.Text = "Cari Hesap Listesi - Seç";
            // 
            // DispatchSelectionFormProcRibbonPageGroup
            // 
            this.DispatchSelectionFormProcRibbonPageGroup.ItemLinks.Add(this.acceptBarButtonItem);
            this.DispatchSelectionFormProcRibbonPageGroup.ItemLinks.Add(this.cancelBarButtonItem);
            this.DispatchSelectionFormProcRibbonPageGroup.Name = "DispatchSelectionFormProcRibbonPageGroup";
            this.DispatchSelectionFormProcRibbonPageGroup.ShowCaptionButton = false;
            this.DispatchSelectionFormProcRibbonPageGroup.Text = "İşlemler";
            // 
            // selectionListGridControl
            // 
            this.selectionListGridControl.DataSource = this.selectionListBindingSource;
            this.selectionListGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectionListGridControl.Location = new System.Drawing.Point(0, 95);
            this.selectionListGridControl.MainView = this.selectionListGridView;
            this.selectionListGridControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.selectionListGridControl.Name = "selectionListGridControl";
            this.selectionListGridControl.Size = new System.Drawing.Size(984, 439);
            this.selectionListGridControl.TabIndex = 2;
            this.selectionListGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.selectionListGridView});
            // 
            // selectionListGridView
            // 
            this.selectionListGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFICHENO,
            this.colDATE_,
            this.colNETTOTAL,
            this.colCLIENTCODE,
            this.colCLIENTNAME,
            this.colCITY,
            this.colTOWN,
            this.colTELNRS1,
            this.colADDR1,
            this.colSHIPINFOCODE,
            this.colSHIPINFONAME,
            this.colSLSMANCODE,
            this.colSLSMANDEFINITION});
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
            this.colFICHENO.Caption = "İrsaliye Nu.";
            this.colFICHENO.FieldName = "FICHENO";
            this.colFICHENO.Name = "colFICHENO";
            this.colFICHENO.Visible = true;
            this.colFICHENO.VisibleIndex = 0;
            // 
            // colDATE_
            // 
            this.colDATE_.Caption = "Tarihi";
            this.colDATE_.FieldName = "DATE_";
            this.colDATE_.Name = "colDATE_";
            this.colDATE_.Visible = true;
            this.colDATE_.VisibleIndex = 1;
            // 
            // colNETTOTAL
            // 
            this.colNETTOTAL.Caption = "Toplam Tutar";
            this.colNETTOTAL.DisplayFormat.FormatString = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.colNETTOTAL.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNETTOTAL.FieldName = "NETTOTAL";
            this.colNETTOTAL.Name = "colNETTOTAL";
            this.colNETTOTAL.Visible = true;
            this.colNETTOTAL.VisibleIndex = 2;
            // 
            // colCLIENTCODE
            // 
            this.colCLIENTCODE.Caption = "Cari Hesap Kodu";
            this.colCLIENTCODE.FieldName = "CLIENTCODE";
            this.colCLIENTCODE.Name = "colCLIENTCODE";
            this.colCLIENTCODE.OptionsColumn.AllowEdit = false;
            this.colCLIENTCODE.Visible = true;
            this.colCLIENTCODE.VisibleIndex = 3;
            // 
            // colCLIENTNAME
            // 
            this.colCLIENTNAME.Caption = "Cari Hesap Unvanı";
            this.colCLIENTNAME.FieldName = "CLIENTNAME";
            this.colCLIENTNAME.Name = "colCLIENTNAME";
            this.colCLIENTNAME.OptionsColumn.AllowEdit = false;
            this.colCLIENTNAME.Visible = true;
            this.colCLIENTNAME.VisibleIndex = 4;
            // 
            // colCITY
            // 
            this.colCITY.Caption = "İl";
            this.colCITY.FieldName = "CITY";
            this.colCITY.Name = "colCITY";
            this.colCITY.Visible = true;
            this.colCITY.VisibleIndex = 5;
            // 
            // colTOWN
            // 
            this.colTOWN.Caption = "İlçe";
            this.colTOWN.FieldName = "TOWN";
            this.colTOWN.Name = "colTOWN";
            this.colTOWN.Visible = true;
            this.colTOWN.VisibleIndex = 6;
            // 
            // colTELNRS1
            // 
            this.colTELNRS1.Caption = "Telefon Nu.";
            this.colTELNRS1.FieldName = "TELNRS1";
            this.colTELNRS1.Name = "colTELNRS1";
            this.colTELNRS1.Visible = true;
            this.colTELNRS1.VisibleIndex = 7;
            // 
            // colADDR1
            // 
            this.colADDR1.Caption = "Adres";
            this.colADDR1.FieldName = "ADDR1";
            this.colADDR1.Name = "colADDR1";
            this.colADDR1.Visible = true;
            this.colADDR1.VisibleIndex = 8;
            // 
            // colSHIPINFOCODE
            // 
            this.colSHIPINFOCODE.Caption = "Sevkiyat Adresi Kodu";
            this.colSHIPINFOCODE.FieldName = "SHIPINFOCODE";
            this.colSHIPINFOCODE.Name = "colSHIPINFOCODE";
            // 
            // colSHIPINFONAME
            // 
            this.colSHIPINFONAME.Caption = "Sevkiyat Adresi";
            this.colSHIPINFONAME.FieldName = "SHIPINFONAME";
            this.colSHIPINFONAME.Name = "colSHIPINFONAME";
            // 
            // colSLSMANCODE
            // 
            this.colSLSMANCODE.Caption = "Satış Elemanı Kodu";
            this.colSLSMANCODE.FieldName = "SLSMANCODE";
            this.colSLSMANCODE.Name = "colSLSMANCODE";
            // 
            // colSLSMANDEFINITION
            // 
            this.colSLSMANDEFINITION.Caption = "Satış Elemanı Açıklaması";
            this.colSLSMANDEFINITION.FieldName = "SLSMANDEFINITION";
            this.colSLSMANDEFINITION.Name = "colSLSMANDEFINITION";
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
            this.doDefaultDesingBarButtonItem});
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
            new DevExpress.XtraBars.LinkPersistInfo(this.doDefaultDesingBarButtonItem)});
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
            // doDefaultDesingBarButtonItem
            // 
            this.doDefaultDesingBarButtonItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.doDefaultDesingBarButtonItem.Id = 1;
            this.doDefaultDesingBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.paint_brush1;
            this.doDefaultDesingBarButtonItem.Name = "doDefaultDesingBarButtonItem";
            toolTipItem1.Text = "Varsayılan Tasarım";
            superToolTip1.Items.Add(toolTipItem1);
            this.doDefaultDesingBarButtonItem.SuperTip = superToolTip1;
            this.doDefaultDesingBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.doDefaultDesingBarButtonItem_ItemClick);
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
            // DispatchSelectionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.selectionListGridControl);
            this.Controls.Add(this.DispatchSelectionFormRibbonControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "DispatchSelectionForm";
            this.ShowIcon = false;
            this.Text = "İrsaliye - Seç";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DispatchSelectionForm_FormClosed);
            this.Shown += new System.EventHandler(this.DispatchSelectionForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.DispatchSelectionFormRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListBarManager)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl DispatchSelectionFormRibbonControl;
        private DevExpress.XtraBars.Ribbon.RibbonPage DispatchSelectionFormRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup DispatchSelectionFormProcRibbonPageGroup;
        private DevExpress.XtraGrid.GridControl selectionListGridControl;
        private DevExpress.XtraGrid.Columns.GridColumn colCLIENTCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colCLIENTNAME;
        private DevExpress.XtraBars.BarButtonItem cancelBarButtonItem;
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
        private DevExpress.XtraGrid.Columns.GridColumn colCITY;
        private DevExpress.XtraGrid.Columns.GridColumn colTOWN;
        private DevExpress.XtraGrid.Columns.GridColumn colTELNRS1;
        private DevExpress.XtraGrid.Views.Grid.GridView selectionListGridView;
        private System.Windows.Forms.BindingSource selectionListBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colADDR1;
        private DevExpress.XtraBars.BarButtonItem doDefaultDesingBarButtonItem;
        private DevExpress.XtraGrid.Columns.GridColumn colFICHENO;
        private DevExpress.XtraGrid.Columns.GridColumn colDATE_;
        private DevExpress.XtraGrid.Columns.GridColumn colNETTOTAL;
        private DevExpress.XtraGrid.Columns.GridColumn colSHIPINFOCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colSHIPINFONAME;
        private DevExpress.XtraGrid.Columns.GridColumn colSLSMANCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colSLSMANDEFINITION;
    }
}
