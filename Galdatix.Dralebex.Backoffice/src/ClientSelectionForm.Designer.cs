namespace Galdatix.Dralebex.Backoffice
{
    partial class ClientSelectionForm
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
            this.ClientSelectionFormRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.acceptBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.cancelBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ClientSelectionFormRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ClientSelectionFormProcRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.selectionListGridControl = new DevExpress.XtraGrid.GridControl();
            this.selectionListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.selectionListGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCITY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTOWN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTELNRS1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colADDR1 = new DevExpress.XtraGrid.Columns.GridColumn();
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
            ((System.ComponentModel.ISupportInitialize)(this.ClientSelectionFormRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListBarManager)).BeginInit();
            this.SuspendLayout();
            // 
            // ClientSelectionFormRibbonControl
            // 
            this.ClientSelectionFormRibbonControl.ApplicationButtonText = null;
            this.ClientSelectionFormRibbonControl.AutoSizeItems = true;
            this.ClientSelectionFormRibbonControl.ExpandCollapseItem.Id = 0;
            this.ClientSelectionFormRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ClientSelectionFormRibbonControl.ExpandCollapseItem,
            this.acceptBarButtonItem,
            this.cancelBarButtonItem,
            this.ClientSelectionFormRibbonControl.SearchEditItem});
            this.ClientSelectionFormRibbonControl.Location = new System.Drawing.Point(0, 0);
            this.ClientSelectionFormRibbonControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ClientSelectionFormRibbonControl.MaxItemId = 11;
            this.ClientSelectionFormRibbonControl.Name = "ClientSelectionFormRibbonControl";
            this.ClientSelectionFormRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ClientSelectionFormRibbonPage});
            this.ClientSelectionFormRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ClientSelectionFormRibbonControl.ShowCategoryInCaption = false;
            this.ClientSelectionFormRibbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ClientSelectionFormRibbonControl.ShowToolbarCustomizeItem = false;
            this.ClientSelectionFormRibbonControl.Size = new System.Drawing.Size(984, 95);
            this.ClientSelectionFormRibbonControl.Toolbar.ShowCustomizeItem = false;
            this.ClientSelectionFormRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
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
            // ClientSelectionFormRibbonPage
            // 
            this.ClientSelectionFormRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ClientSelectionFormProcRibbonPageGroup});
            this.ClientSelectionFormRibbonPage.Name = "ClientSelectionFormRibbonPage";
            this.ClientSelectionFormRibbonPage.Text = "Cari Hesap Listesi - Seç";
            // 
            // ClientSelectionFormProcRibbonPageGroup
            // 
            this.ClientSelectionFormProcRibbonPageGroup.ItemLinks.Add(this.acceptBarButtonItem);
            this.ClientSelectionFormProcRibbonPageGroup.ItemLinks.Add(this.cancelBarButtonItem);
            this.ClientSelectionFormProcRibbonPageGroup.Name = "ClientSelectionFormProcRibbonPageGroup";
            this.ClientSelectionFormProcRibbonPageGroup.ShowCaptionButton = false;
            this.ClientSelectionFormProcRibbonPageGroup.Text = "İşlemler";
            // 
            // selectionListGridControl
            // 
            this.selectionListGridControl.DataSource = this.selectionListBindingSource;
            this.selectionListGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectionListGridControl.Location = new System.Drawing.Point(0, 95);
            this.selectionListGridControl.MainView = this.selectionListGridView;
            this.selectionListGridControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.selectionListGridControl.Name = "selectionListGridControl";
            this.selectionListGridControl.Size = new System.Drawing.Size(984, 437);
            this.selectionListGridControl.TabIndex = 2;
            this.selectionListGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.selectionListGridView});
            // 
            // selectionListGridView
            // 
            this.selectionListGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCODE,
            this.colNAME,
            this.colCITY,
            this.colTOWN,
            this.colTELNRS1,
            this.colADDR1});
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
            // colCODE
            // 
            this.colCODE.Caption = "Cari Hesap Kodu";
            this.colCODE.FieldName = "CODE";
            this.colCODE.Name = "colCODE";
            this.colCODE.OptionsColumn.AllowEdit = false;
            this.colCODE.Visible = true;
            this.colCODE.VisibleIndex = 0;
            // 
            // colNAME
            // 
            this.colNAME.Caption = "Cari Hesap Unvanı";
            this.colNAME.FieldName = "DEFINITION_";
            this.colNAME.Name = "colNAME";
            this.colNAME.OptionsColumn.AllowEdit = false;
            this.colNAME.Visible = true;
            this.colNAME.VisibleIndex = 1;
            // 
            // colCITY
            // 
            this.colCITY.Caption = "İl";
            this.colCITY.FieldName = "CITY";
            this.colCITY.Name = "colCITY";
            this.colCITY.Visible = true;
            this.colCITY.VisibleIndex = 2;
            // 
            // colTOWN
            // 
            this.colTOWN.Caption = "İlçe";
            this.colTOWN.FieldName = "TOWN";
            this.colTOWN.Name = "colTOWN";
            this.colTOWN.Visible = true;
            this.colTOWN.VisibleIndex = 3;
            // 
            // colTELNRS1
            // 
            this.colTELNRS1.Caption = "Telefon Nu.";
            this.colTELNRS1.FieldName = "TELNRS1";
            this.colTELNRS1.Name = "colTELNRS1";
            this.colTELNRS1.Visible = true;
            this.colTELNRS1.VisibleIndex = 4;
            // 
            // colADDR1
            // 
            this.colADDR1.Caption = "Adres";
            this.colADDR1.FieldName = "ADDR1";
            this.colADDR1.Name = "colADDR1";
            this.colADDR1.Visible = true;
            this.colADDR1.VisibleIndex = 5;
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
            this.rowCountBarStaticItem.Caption = "";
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
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 532);
            this.barDockControlBottom.Manager = this.selectionListBarManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(984, 29);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.selectionListBarManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 532);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(984, 0);
            this.barDockControlRight.Manager = this.selectionListBarManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 532);
            // 
            // ClientSelectionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.selectionListGridControl);
            this.Controls.Add(this.ClientSelectionFormRibbonControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "ClientSelectionForm";
            this.ShowIcon = false;
            this.Text = "Cari Hesap Listesi - Seç";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ClientSelectionForm_FormClosed);
            this.Shown += new System.EventHandler(this.ClientSelectionForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.ClientSelectionFormRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListBarManager)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ClientSelectionFormRibbonControl;
        private DevExpress.XtraBars.Ribbon.RibbonPage ClientSelectionFormRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ClientSelectionFormProcRibbonPageGroup;
        private DevExpress.XtraGrid.GridControl selectionListGridControl;
        private DevExpress.XtraGrid.Columns.GridColumn colCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colNAME;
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
    }
}
