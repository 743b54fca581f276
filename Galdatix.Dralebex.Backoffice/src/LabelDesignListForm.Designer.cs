namespace Galdatix.Dralebex.Backoffice
{
    partial class LabelDesignListForm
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
            this.definitionListRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.newBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.modifyBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.deleteBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.viewBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.copyBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.refreshBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.acceptBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.rowCountBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.cancelBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.recordInfoBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.doDefaultDesingBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.definitionListRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.definitionListRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.processRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.definitionListGridControl = new DevExpress.XtraGrid.GridControl();
            this.definitionListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.definitionListGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colISDEFAULT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colISACTIVE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelDesingListPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.definitionListRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.definitionListGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.definitionListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.definitionListGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDesingListPopupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // definitionListRibbonControl
            // 
            this.definitionListRibbonControl.ApplicationButtonText = null;
            this.definitionListRibbonControl.AutoSizeItems = true;
            this.definitionListRibbonControl.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Orange;
            this.definitionListRibbonControl.ExpandCollapseItem.Id = 0;
            this.definitionListRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.definitionListRibbonControl.ExpandCollapseItem,
            this.definitionListRibbonControl.SearchEditItem,
            this.newBarButtonItem,
            this.modifyBarButtonItem,
            this.deleteBarButtonItem,
            this.viewBarButtonItem,
            this.exitBarButtonItem,
            this.copyBarButtonItem,
            this.refreshBarButtonItem,
            this.acceptBarButtonItem,
            this.rowCountBarStaticItem,
            this.cancelBarButtonItem,
            this.recordInfoBarButtonItem,
            this.doDefaultDesingBarButtonItem});
            this.definitionListRibbonControl.Location = new System.Drawing.Point(0, 0);
            this.definitionListRibbonControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.definitionListRibbonControl.MaxItemId = 16;
            this.definitionListRibbonControl.Name = "definitionListRibbonControl";
            this.definitionListRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.definitionListRibbonPage});
            this.definitionListRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.definitionListRibbonControl.ShowCategoryInCaption = false;
            this.definitionListRibbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.definitionListRibbonControl.ShowToolbarCustomizeItem = false;
            this.definitionListRibbonControl.Size = new System.Drawing.Size(954, 95);
            this.definitionListRibbonControl.StatusBar = this.ribbonStatusBar;
            this.definitionListRibbonControl.Toolbar.ShowCustomizeItem = false;
            this.definitionListRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // newBarButtonItem
            // 
            this.newBarButtonItem.Caption = "Yeni";
            this.newBarButtonItem.Id = 1;
            this.newBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add16x16;
            this.newBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add;
            this.newBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Insert);
            this.newBarButtonItem.Name = "newBarButtonItem";
            this.newBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newBarButtonItem_ItemClick);
            // 
            // modifyBarButtonItem
            // 
            this.modifyBarButtonItem.Caption = "Değiştir";
            this.modifyBarButtonItem.Id = 2;
            this.modifyBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.edit16x16;
            this.modifyBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.edit;
            this.modifyBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Enter));
            this.modifyBarButtonItem.Name = "modifyBarButtonItem";
            this.modifyBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.editBarButtonItem_ItemClick);
            // 
            // deleteBarButtonItem
            // 
            this.deleteBarButtonItem.Caption = "Sil";
            this.deleteBarButtonItem.Id = 3;
            this.deleteBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.delete16x16;
            this.deleteBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.delete;
            this.deleteBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Delete));
            this.deleteBarButtonItem.Name = "deleteBarButtonItem";
            this.deleteBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteBarButtonItem_ItemClick);
            // 
            // viewBarButtonItem
            // 
            this.viewBarButtonItem.Caption = "İncele";
            this.viewBarButtonItem.Id = 4;
            this.viewBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.search16x16;
            this.viewBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.search;
            this.viewBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I));
            this.viewBarButtonItem.Name = "viewBarButtonItem";
            this.viewBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.viewBarButtonItem_ItemClick);
            // 
            // exitBarButtonItem
            // 
            this.exitBarButtonItem.Caption = "Kapat";
            this.exitBarButtonItem.Id = 6;
            this.exitBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.exit;
            this.exitBarButtonItem.Name = "exitBarButtonItem";
            this.exitBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exitBarButtonItem_ItemClick);
            // 
            // copyBarButtonItem
            // 
            this.copyBarButtonItem.Caption = "Kopyala";
            this.copyBarButtonItem.Id = 7;
            this.copyBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.copy_paste16x16;
            this.copyBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.copy_paste;
            this.copyBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C));
            this.copyBarButtonItem.Name = "copyBarButtonItem";
            this.copyBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.copyBarButtonItem_ItemClick);
            // 
            // refreshBarButtonItem
            // 
            this.refreshBarButtonItem.Caption = "Yenile";
            this.refreshBarButtonItem.Id = 9;
            this.refreshBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.refresh16x16;
            this.refreshBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.refresh;
            this.refreshBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.refreshBarButtonItem.Name = "refreshBarButtonItem";
            this.refreshBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshBarButtonItem_ItemClick);
            // 
            // acceptBarButtonItem
            // 
            this.acceptBarButtonItem.Caption = "Tamam";
            this.acceptBarButtonItem.Id = 10;
            this.acceptBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept;
            this.acceptBarButtonItem.Name = "acceptBarButtonItem";
            this.acceptBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.acceptBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.acceptBarButtonItem_ItemClick);
            // 
            // rowCountBarStaticItem
            // 
            this.rowCountBarStaticItem.Caption = "Kayıt Sayısı : ";
            this.rowCountBarStaticItem.Id = 11;
            this.rowCountBarStaticItem.Name = "rowCountBarStaticItem";
            // 
            // cancelBarButtonItem
            // 
            this.cancelBarButtonItem.Caption = "Vazgeç";
            this.cancelBarButtonItem.Id = 12;
            this.cancelBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.block;
            this.cancelBarButtonItem.Name = "cancelBarButtonItem";
            this.cancelBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cancelBarButtonItem_ItemClick);
            // 
            // recordInfoBarButtonItem
            // 
            this.recordInfoBarButtonItem.Caption = "Kayıt Bilgi";
            this.recordInfoBarButtonItem.Id = 14;
            this.recordInfoBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.info16x16;
            this.recordInfoBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.info;
            this.recordInfoBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B));
            this.recordInfoBarButtonItem.Name = "recordInfoBarButtonItem";
            this.recordInfoBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.recordInfoBarButtonItem_ItemClick);
            // 
            // doDefaultDesingBarButtonItem
            // 
            this.doDefaultDesingBarButtonItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.doDefaultDesingBarButtonItem.Id = 15;
            this.doDefaultDesingBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.paint_brush;
            this.doDefaultDesingBarButtonItem.Name = "doDefaultDesingBarButtonItem";
            toolTipItem1.Text = "Varsayılan Tasarım";
            superToolTip1.Items.Add(toolTipItem1);
            this.doDefaultDesingBarButtonItem.SuperTip = superToolTip1;
            this.doDefaultDesingBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.doDefaultDesingBarButtonItem_ItemClick);
            // 
            // definitionListRibbonPage
            // 
            this.definitionListRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.definitionListRibbonPageGroup,
            this.processRibbonPageGroup});
            this.definitionListRibbonPage.Name = "definitionListRibbonPage";
            this.definitionListRibbonPage.Text = "Etiket Tasarım";
            // 
            // definitionListRibbonPageGroup
            // 
            this.definitionListRibbonPageGroup.ItemLinks.Add(this.newBarButtonItem);
            this.definitionListRibbonPageGroup.ItemLinks.Add(this.modifyBarButtonItem);
            this.definitionListRibbonPageGroup.ItemLinks.Add(this.deleteBarButtonItem);
            this.definitionListRibbonPageGroup.ItemLinks.Add(this.copyBarButtonItem);
            this.definitionListRibbonPageGroup.ItemLinks.Add(this.viewBarButtonItem);
            this.definitionListRibbonPageGroup.ItemLinks.Add(this.recordInfoBarButtonItem);
            this.definitionListRibbonPageGroup.Name = "definitionListRibbonPageGroup";
            this.definitionListRibbonPageGroup.ShowCaptionButton = false;
            this.definitionListRibbonPageGroup.Text = "Etiket Tasarım";
            // 
            // processRibbonPageGroup
            // 
            this.processRibbonPageGroup.ItemLinks.Add(this.refreshBarButtonItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.exitBarButtonItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.acceptBarButtonItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.cancelBarButtonItem);
            this.processRibbonPageGroup.Name = "processRibbonPageGroup";
            this.processRibbonPageGroup.ShowCaptionButton = false;
            this.processRibbonPageGroup.Text = "İşlemler";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.rowCountBarStaticItem);
            this.ribbonStatusBar.ItemLinks.Add(this.doDefaultDesingBarButtonItem);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 534);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.definitionListRibbonControl;
            this.ribbonStatusBar.Size = new System.Drawing.Size(954, 27);
            // 
            // definitionListGridControl
            // 
            this.definitionListGridControl.DataSource = this.definitionListBindingSource;
            this.definitionListGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.definitionListGridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.definitionListGridControl.Location = new System.Drawing.Point(0, 95);
            this.definitionListGridControl.MainView = this.definitionListGridView;
            this.definitionListGridControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.definitionListGridControl.MenuManager = this.definitionListRibbonControl;
            this.definitionListGridControl.Name = "definitionListGridControl";
            this.definitionListGridControl.ShowOnlyPredefinedDetails = true;
            this.definitionListGridControl.Size = new System.Drawing.Size(954, 439);
            this.definitionListGridControl.TabIndex = 0;
            this.definitionListGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.definitionListGridView});
            // 
            // definitionListGridView
            // 
            this.definitionListGridView.ActiveFilterEnabled = false;
            this.definitionListGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNAME,
            this.colTYPE,
            this.colISDEFAULT,
            this.colISACTIVE});
            this.definitionListGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.definitionListGridView.GridControl = this.definitionListGridControl;
            this.definitionListGridView.GroupCount = 1;
            this.definitionListGridView.Name = "definitionListGridView";
            this.definitionListGridView.OptionsBehavior.Editable = false;
            this.definitionListGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.definitionListGridView.OptionsView.ShowAutoFilterRow = true;
            this.definitionListGridView.OptionsView.ShowFooter = true;
            this.definitionListGridView.OptionsView.ShowGroupPanel = false;
            this.definitionListGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colTYPE, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.definitionListGridView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.definitionListGridView_MouseUp);
            this.definitionListGridView.DoubleClick += new System.EventHandler(this.definitionListGridView_DoubleClick);
            this.definitionListGridView.RowCountChanged += new System.EventHandler(this.definitionListGridView_RowCountChanged);
            // 
            // colNAME
            // 
            this.colNAME.Caption = "Etiket Adı";
            this.colNAME.FieldName = "NAME";
            this.colNAME.Name = "colNAME";
            this.colNAME.Visible = true;
            this.colNAME.VisibleIndex = 0;
            // 
            // colTYPE
            // 
            this.colTYPE.Caption = "Etiket Tipi";
            this.colTYPE.FieldName = "LABELTYPENAME";
            this.colTYPE.Name = "colTYPE";
            this.colTYPE.Visible = true;
            this.colTYPE.VisibleIndex = 1;
            // 
            // colISDEFAULT
            // 
            this.colISDEFAULT.Caption = "Varsayılan";
            this.colISDEFAULT.FieldName = "ISDEFAULT";
            this.colISDEFAULT.Name = "colISDEFAULT";
            this.colISDEFAULT.Visible = true;
            this.colISDEFAULT.VisibleIndex = 1;
            // 
            // colISACTIVE
            // 
            this.colISACTIVE.Caption = "Aktif";
            this.colISACTIVE.FieldName = "ISACTIVE";
            this.colISACTIVE.Name = "colISACTIVE";
            this.colISACTIVE.Visible = true;
            this.colISACTIVE.VisibleIndex = 2;
            // 
            // labelDesingListPopupMenu
            // 
            this.labelDesingListPopupMenu.ItemLinks.Add(this.newBarButtonItem);
            this.labelDesingListPopupMenu.ItemLinks.Add(this.modifyBarButtonItem);
            this.labelDesingListPopupMenu.ItemLinks.Add(this.deleteBarButtonItem);
            this.labelDesingListPopupMenu.ItemLinks.Add(this.copyBarButtonItem);
            this.labelDesingListPopupMenu.ItemLinks.Add(this.viewBarButtonItem);
            this.labelDesingListPopupMenu.ItemLinks.Add(this.recordInfoBarButtonItem);
            this.labelDesingListPopupMenu.ItemLinks.Add(this.refreshBarButtonItem, true);
            this.labelDesingListPopupMenu.Name = "labelDesingListPopupMenu";
            this.labelDesingListPopupMenu.Ribbon = this.definitionListRibbonControl;
            // 
            // LabelDesignListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(954, 561);
            this.Controls.Add(this.definitionListGridControl);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.definitionListRibbonControl);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "LabelDesignListForm";
            this.ShowIcon = false;
            this.Text = "Etiket Tasarım";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LabelDesignListForm_FormClosed);
            this.Shown += new System.EventHandler(this.LabelDesignListForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.definitionListRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.definitionListGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.definitionListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.definitionListGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDesingListPopupMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl definitionListRibbonControl;
        private DevExpress.XtraBars.Ribbon.RibbonPage definitionListRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup definitionListRibbonPageGroup;
        private DevExpress.XtraBars.BarButtonItem newBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem modifyBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem deleteBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem viewBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem exitBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup processRibbonPageGroup;
        private DevExpress.XtraBars.PopupMenu labelDesingListPopupMenu;
        private DevExpress.XtraBars.BarButtonItem copyBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem refreshBarButtonItem;
        private DevExpress.XtraGrid.GridControl definitionListGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView definitionListGridView;
        private DevExpress.XtraBars.BarButtonItem acceptBarButtonItem;
        private System.Windows.Forms.BindingSource definitionListBindingSource;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarStaticItem rowCountBarStaticItem;
        private DevExpress.XtraBars.BarButtonItem cancelBarButtonItem;
        private DevExpress.XtraGrid.Columns.GridColumn colNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colISDEFAULT;
        private DevExpress.XtraGrid.Columns.GridColumn colISACTIVE;
        private DevExpress.XtraBars.BarButtonItem recordInfoBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem doDefaultDesingBarButtonItem;
        private DevExpress.XtraGrid.Columns.GridColumn colTYPE;
    }
}
