namespace Galdatix.Dralebex.Backoffice {
    partial class DefaultTransferUnitDefinitionListForm {
        /// <summary> 
        /// Gerekli tasarımcı değişkeni.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary> 
        /// Tasarımcı desteği için gerekli metot - bu metodun 
        /// içeriğini kod düzenleyici ile değiştirmeyin.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.definitionListRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.newBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.modifyBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.deleteBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.copyBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.viewBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.refreshBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.acceptBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.cancelBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.rowCountBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.recordInfoBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.doDefaultDesingBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.printBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.deinitionListRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.definitionListRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.processRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.listPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.definitionListGridControl = new DevExpress.XtraGrid.GridControl();
            this.definitionListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.definitionListGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colITEMCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTRCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUNITSETCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUNITCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.definitionListPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.definitionListRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listPanelControl)).BeginInit();
            this.listPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.definitionListGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.definitionListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.definitionListGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.definitionListPopupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // definitionListRibbonControl
            // 
            this.definitionListRibbonControl.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Office2003;
            this.definitionListRibbonControl.ExpandCollapseItem.Id = 0;
            this.definitionListRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.definitionListRibbonControl.ExpandCollapseItem,
            this.definitionListRibbonControl.SearchEditItem,
            this.newBarButtonItem,
            this.modifyBarButtonItem,
            this.deleteBarButtonItem,
            this.copyBarButtonItem,
            this.viewBarButtonItem,
            this.refreshBarButtonItem,
            this.exitBarButtonItem,
            this.acceptBarButtonItem,
            this.cancelBarButtonItem,
            this.rowCountBarStaticItem,
            this.recordInfoBarButtonItem,
            this.doDefaultDesingBarButtonItem,
            this.printBarButtonItem});
            this.definitionListRibbonControl.Location = new System.Drawing.Point(0, 0);
            this.definitionListRibbonControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.definitionListRibbonControl.MaxItemId = 14;
            this.definitionListRibbonControl.Name = "definitionListRibbonControl";
            this.definitionListRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.deinitionListRibbonPage});
            this.definitionListRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.definitionListRibbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.definitionListRibbonControl.Size = new System.Drawing.Size(1113, 118);
            this.definitionListRibbonControl.StatusBar = this.ribbonStatusBar1;
            this.definitionListRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // newBarButtonItem
            // 
            this.newBarButtonItem.Caption = "Yeni";
            this.newBarButtonItem.Id = 1;
            this.newBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add16x16;
            this.newBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add;
            this.newBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Insert));
            this.newBarButtonItem.Name = "newBarButtonItem";
            this.newBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newBarButtonItem_ItemClick);
            // 
            // modifyBarButtonItem
            // 
            this.modifyBarButtonItem.Caption = "Değiştir";
            this.modifyBarButtonItem.Id = 2;
            this.modifyBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.edit16x16;
            this.modifyBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.edit;
            this.modifyBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton)
                        | System.Windows.Forms.Keys.Back)
                        | System.Windows.Forms.Keys.Control));
            this.modifyBarButtonItem.Name = "modifyBarButtonItem";
            this.modifyBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.modifyBarButtonItem_ItemClick);
            // 
            // deleteBarButtonItem
            // 
            this.deleteBarButtonItem.Caption = "Sil";
            this.deleteBarButtonItem.Id = 3;
            this.deleteBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.delete16x16;
            this.deleteBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.delete;
            this.deleteBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton)
                        | System.Windows.Forms.Keys.Back)
                        | System.Windows.Forms.Keys.Space)
                        | System.Windows.Forms.Keys.Shift));
            this.deleteBarButtonItem.Name = "deleteBarButtonItem";
            this.deleteBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteBarButtonItem_ItemClick);
            // 
            // copyBarButtonItem
            // 
            this.copyBarButtonItem.Caption = "Kopyala";
            this.copyBarButtonItem.Id = 4;
            this.copyBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.copy_paste16x16;
            this.copyBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.copy_paste;
            this.copyBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control));
            this.copyBarButtonItem.Name = "copyBarButtonItem";
            this.copyBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.copyBarButtonItem_ItemClick);
            // 
            // viewBarButtonItem
            // 
            this.viewBarButtonItem.Caption = "İncele";
            this.viewBarButtonItem.Id = 5;
            this.viewBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.search16x16;
            this.viewBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.search;
            this.viewBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.I | System.Windows.Forms.Keys.Control));
            this.viewBarButtonItem.Name = "viewBarButtonItem";
            this.viewBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.viewBarButtonItem_ItemClick);
            // 
            // refreshBarButtonItem
            // 
            this.refreshBarButtonItem.Caption = "Yenile";
            this.refreshBarButtonItem.Id = 6;
            this.refreshBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.refresh16x16;
            this.refreshBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.refresh;
            this.refreshBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F5));
            this.refreshBarButtonItem.Name = "refreshBarButtonItem";
            this.refreshBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshBarButtonItem_ItemClick);
            // 
            // exitBarButtonItem
            // 
            this.exitBarButtonItem.Caption = "Kapat";
            this.exitBarButtonItem.Id = 7;
            this.exitBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.exit;
            this.exitBarButtonItem.Name = "exitBarButtonItem";
            this.exitBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exitBarButtonItem_ItemClick);
            // 
            // acceptBarButtonItem
            // 
            this.acceptBarButtonItem.Caption = "Tamam";
            this.acceptBarButtonItem.Id = 8;
            this.acceptBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept;
            this.acceptBarButtonItem.Name = "acceptBarButtonItem";
            this.acceptBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.acceptBarButtonItem_ItemClick);
            // 
            // cancelBarButtonItem
            // 
            this.cancelBarButtonItem.Caption = "Vazgeç";
            this.cancelBarButtonItem.Id = 9;
            this.cancelBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.block;
            this.cancelBarButtonItem.Name = "cancelBarButtonItem";
            this.cancelBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cancelBarButtonItem_ItemClick);
            // 
            // rowCountBarStaticItem
            // 
            this.rowCountBarStaticItem.Caption = "Kayıt Sayısı : ";
            this.rowCountBarStaticItem.Id = 10;
            this.rowCountBarStaticItem.Name = "rowCountBarStaticItem";
            // 
            // recordInfoBarButtonItem
            // 
            this.recordInfoBarButtonItem.Caption = "Kayıt Bilgi";
            this.recordInfoBarButtonItem.Id = 11;
            this.recordInfoBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.info16x16;
            this.recordInfoBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.info;
            this.recordInfoBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.B | System.Windows.Forms.Keys.Control));
            this.recordInfoBarButtonItem.Name = "recordInfoBarButtonItem";
            this.recordInfoBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.recordInfoBarButtonItem_ItemClick);
            // 
            // doDefaultDesingBarButtonItem
            // 
            this.doDefaultDesingBarButtonItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.doDefaultDesingBarButtonItem.Id = 12;
            this.doDefaultDesingBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.paint_brush;
            this.doDefaultDesingBarButtonItem.Name = "doDefaultDesingBarButtonItem";
            toolTipItem1.Text = "Varsayılan Tasarım";
            superToolTip1.Items.Add(toolTipItem1);
            this.doDefaultDesingBarButtonItem.SuperTip = superToolTip1;
            this.doDefaultDesingBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.doDefaultDesingBarButtonItem_ItemClick);
            // 
            // printBarButtonItem
            // 
            this.printBarButtonItem.Caption = "Yazdır";
            this.printBarButtonItem.Id = 13;
            this.printBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.printer;
            this.printBarButtonItem.Name = "printBarButtonItem";
            this.printBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printBarButtonItem_ItemClick);
            // 
            // deinitionListRibbonPage
            // 
            this.deinitionListRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.definitionListRibbonPageGroup,
            this.processRibbonPageGroup});
            this.deinitionListRibbonPage.Name = "deinitionListRibbonPage";
            this.deinitionListRibbonPage.Text = "Malzeme Fifo Günleri";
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
            this.definitionListRibbonPageGroup.Text = "Varsayılan Aktarım Birimi";
            // 
            // processRibbonPageGroup
            // 
            this.processRibbonPageGroup.ItemLinks.Add(this.printBarButtonItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.refreshBarButtonItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.exitBarButtonItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.acceptBarButtonItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.cancelBarButtonItem);
            this.processRibbonPageGroup.Name = "processRibbonPageGroup";
            this.processRibbonPageGroup.ShowCaptionButton = false;
            this.processRibbonPageGroup.Text = "İşlemler";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.ItemLinks.Add(this.rowCountBarStaticItem);
            this.ribbonStatusBar1.ItemLinks.Add(this.doDefaultDesingBarButtonItem);
            this.ribbonStatusBar1.Location = new System.Drawing.Point(2, 536);
            this.ribbonStatusBar1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.definitionListRibbonControl;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(1109, 34);
            // 
            // listPanelControl
            // 
            this.listPanelControl.Controls.Add(this.definitionListGridControl);
            this.listPanelControl.Controls.Add(this.ribbonStatusBar1);
            this.listPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listPanelControl.Location = new System.Drawing.Point(0, 118);
            this.listPanelControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.listPanelControl.Name = "listPanelControl";
            this.listPanelControl.Size = new System.Drawing.Size(1113, 572);
            this.listPanelControl.TabIndex = 1;
            // 
            // definitionListGridControl
            // 
            this.definitionListGridControl.DataSource = this.definitionListBindingSource;
            this.definitionListGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.definitionListGridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.definitionListGridControl.Location = new System.Drawing.Point(2, 2);
            this.definitionListGridControl.MainView = this.definitionListGridView;
            this.definitionListGridControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.definitionListGridControl.MenuManager = this.definitionListRibbonControl;
            this.definitionListGridControl.Name = "definitionListGridControl";
            this.definitionListGridControl.Size = new System.Drawing.Size(1109, 534);
            this.definitionListGridControl.TabIndex = 0;
            this.definitionListGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.definitionListGridView});
            // 
            // definitionListBindingSource
            // 
            this.definitionListBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.ITEM_FIFODAY);
            // 
            // definitionListGridView
            // 
            this.definitionListGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colITEMCODE,
            this.colTRCODE,
            this.colUNITSETCODE,
            this.colUNITCODE});
            this.definitionListGridView.DetailHeight = 431;
            this.definitionListGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.definitionListGridView.GridControl = this.definitionListGridControl;
            this.definitionListGridView.Name = "definitionListGridView";
            this.definitionListGridView.OptionsBehavior.Editable = false;
            this.definitionListGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.definitionListGridView.OptionsView.ShowAutoFilterRow = true;
            this.definitionListGridView.OptionsView.ShowGroupPanel = false;
            this.definitionListGridView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.definitionListGridView_MouseUp);
            this.definitionListGridView.DoubleClick += new System.EventHandler(this.definitionListGridView_DoubleClick);
            this.definitionListGridView.RowCountChanged += new System.EventHandler(this.definitionListGridView_RowCountChanged);
            // 
            // colITEMCODE
            // 
            this.colITEMCODE.Caption = "Malzeme Kodu";
            this.colITEMCODE.FieldName = "ITEMCODE";
            this.colITEMCODE.MinWidth = 23;
            this.colITEMCODE.Name = "colITEMCODE";
            this.colITEMCODE.Visible = true;
            this.colITEMCODE.VisibleIndex = 1;
            this.colITEMCODE.Width = 87;
            // 
            // colTRCODE
            // 
            this.colTRCODE.Caption = "Emir Tipi";
            this.colTRCODE.FieldName = "TRCODE";
            this.colTRCODE.MinWidth = 23;
            this.colTRCODE.Name = "colTRCODE";
            this.colTRCODE.Visible = true;
            this.colTRCODE.VisibleIndex = 0;
            this.colTRCODE.Width = 87;
            // 
            // colUNITSETCODE
            // 
            this.colUNITSETCODE.Caption = "Birim Seti";
            this.colUNITSETCODE.FieldName = "UNITSETCODE";
            this.colUNITSETCODE.MinWidth = 23;
            this.colUNITSETCODE.Name = "colUNITSETCODE";
            this.colUNITSETCODE.Visible = true;
            this.colUNITSETCODE.VisibleIndex = 2;
            this.colUNITSETCODE.Width = 87;
            // 
            // colUNITCODE
            // 
            this.colUNITCODE.Caption = "Birim";
            this.colUNITCODE.FieldName = "UNITCODE";
            this.colUNITCODE.MinWidth = 23;
            this.colUNITCODE.Name = "colUNITCODE";
            this.colUNITCODE.Visible = true;
            this.colUNITCODE.VisibleIndex = 3;
            this.colUNITCODE.Width = 87;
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
            // definitionListPopupMenu
            // 
            this.definitionListPopupMenu.ItemLinks.Add(this.newBarButtonItem);
            this.definitionListPopupMenu.ItemLinks.Add(this.modifyBarButtonItem);
            this.definitionListPopupMenu.ItemLinks.Add(this.deleteBarButtonItem);
            this.definitionListPopupMenu.ItemLinks.Add(this.copyBarButtonItem);
            this.definitionListPopupMenu.ItemLinks.Add(this.viewBarButtonItem);
            this.definitionListPopupMenu.ItemLinks.Add(this.recordInfoBarButtonItem);

            this.definitionListPopupMenu.ItemLinks.Add(this.refreshBarButtonItem);
            this.definitionListPopupMenu.Name = "definitionListPopupMenu";
            this.definitionListPopupMenu.Ribbon = this.definitionListRibbonControl;
            // 
            // DefaultTransferUnitDefinitionListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1113, 690);
            this.Controls.Add(this.listPanelControl);
            this.Controls.Add(this.definitionListRibbonControl);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "DefaultTransferUnitDefinitionListForm";
            this.ShowIcon = false;
            this.Text = "Varsayılan Aktarım Birimleri";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DefaultTransferUnitDefinitionListForm_FormClosed);
            this.Shown += new System.EventHandler(this.DefaultTransferUnitDefinitionListForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.definitionListRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listPanelControl)).EndInit();
            this.listPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.definitionListGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.definitionListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.definitionListGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.definitionListPopupMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl definitionListRibbonControl;
        private DevExpress.XtraBars.BarButtonItem newBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem modifyBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem deleteBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem copyBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem viewBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem refreshBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem exitBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem acceptBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem cancelBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage deinitionListRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup definitionListRibbonPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup processRibbonPageGroup;
        private DevExpress.XtraEditors.PanelControl listPanelControl;
        private DevExpress.XtraGrid.GridControl definitionListGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView definitionListGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMCODE;
        private System.Windows.Forms.BindingSource definitionListBindingSource;
        private DevExpress.XtraBars.BarStaticItem rowCountBarStaticItem;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.PopupMenu definitionListPopupMenu;
        private DevExpress.XtraBars.BarButtonItem recordInfoBarButtonItem;
        private DevExpress.XtraGrid.Columns.GridColumn colTRCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMNAME2;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMNAME3;
        private DevExpress.XtraBars.BarButtonItem doDefaultDesingBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem printBarButtonItem;
        private DevExpress.XtraGrid.Columns.GridColumn colUNITSETCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colUNITCODE;
    }
}
