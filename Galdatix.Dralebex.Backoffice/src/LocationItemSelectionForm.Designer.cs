namespace Galdatix.Dralebex.Backoffice
{
    partial class LocationItemSelectionForm
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.LocationItemSelectionFormRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.acceptBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.cancelBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.LocationItemSelectionFormRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.LocationItemSelectionFormProcRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.selectionListGridControl = new DevExpress.XtraGrid.GridControl();
            this.selectionListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.selectionListGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNAME2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNAME3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUNITCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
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
            ((System.ComponentModel.ISupportInitialize)(this.LocationItemSelectionFormRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRepositoryItemCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListBarManager)).BeginInit();
            this.SuspendLayout();
            // 
            // LocationItemSelectionFormRibbonControl
            // 
            this.LocationItemSelectionFormRibbonControl.ApplicationButtonText = null;
            this.LocationItemSelectionFormRibbonControl.AutoSizeItems = true;
            this.LocationItemSelectionFormRibbonControl.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Blue;
            // 
            // 
            // 
            this.LocationItemSelectionFormRibbonControl.ExpandCollapseItem.Id = 0;
            this.LocationItemSelectionFormRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.LocationItemSelectionFormRibbonControl.ExpandCollapseItem,
            this.LocationItemSelectionFormRibbonControl.SearchEditItem,
            this.acceptBarButtonItem,
            this.cancelBarButtonItem});
            this.LocationItemSelectionFormRibbonControl.Location = new System.Drawing.Point(0, 0);
            this.LocationItemSelectionFormRibbonControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.LocationItemSelectionFormRibbonControl.MaxItemId = 11;
            this.LocationItemSelectionFormRibbonControl.Name = "LocationItemSelectionFormRibbonControl";
            this.LocationItemSelectionFormRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.LocationItemSelectionFormRibbonPage});
            this.LocationItemSelectionFormRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.LocationItemSelectionFormRibbonControl.ShowCategoryInCaption = false;
            this.LocationItemSelectionFormRibbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.ShowOnMultiplePages;
            this.LocationItemSelectionFormRibbonControl.ShowToolbarCustomizeItem = false;
            this.LocationItemSelectionFormRibbonControl.Size = new System.Drawing.Size(1148, 118);
            this.LocationItemSelectionFormRibbonControl.Toolbar.ShowCustomizeItem = false;
            this.LocationItemSelectionFormRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Below;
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
            // LocationItemSelectionFormRibbonPage
            // 
            this.LocationItemSelectionFormRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.LocationItemSelectionFormProcRibbonPageGroup});
            this.LocationItemSelectionFormRibbonPage.Name = "LocationItemSelectionFormRibbonPage";
            this.LocationItemSelectionFormRibbonPage.Text = "Malzeme Listesi - Seç";
            // 
            // LocationItemSelectionFormProcRibbonPageGroup
            // 
            this.LocationItemSelectionFormProcRibbonPageGroup.ItemLinks.Add(this.acceptBarButtonItem);
            this.LocationItemSelectionFormProcRibbonPageGroup.ItemLinks.Add(this.cancelBarButtonItem);
            this.LocationItemSelectionFormProcRibbonPageGroup.Name = "LocationItemSelectionFormProcRibbonPageGroup";
            this.LocationItemSelectionFormProcRibbonPageGroup.ShowCaptionButton = false;
            this.LocationItemSelectionFormProcRibbonPageGroup.Text = "İşlemler";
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
            this.selectionListGridControl.Size = new System.Drawing.Size(1148, 540);
            this.selectionListGridControl.TabIndex = 2;
            this.selectionListGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.selectionListGridView});
            // 
            // selectionListGridView
            // 
            this.selectionListGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCODE,
            this.colNAME,
            this.colNAME2,
            this.colNAME3,
            this.colUNITCODE,
            this.colAMOUNT});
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
            // colCODE
            // 
            this.colCODE.Caption = "Malzeme Kodu";
            this.colCODE.FieldName = "ITEMCODE";
            this.colCODE.MinWidth = 23;
            this.colCODE.Name = "colCODE";
            this.colCODE.OptionsColumn.AllowEdit = false;
            this.colCODE.Visible = true;
            this.colCODE.VisibleIndex = 0;
            this.colCODE.Width = 87;
            // 
            // colNAME
            // 
            this.colNAME.Caption = "Malzeme Açıklaması";
            this.colNAME.FieldName = "ITEMNAME";
            this.colNAME.MinWidth = 23;
            this.colNAME.Name = "colNAME";
            this.colNAME.OptionsColumn.AllowEdit = false;
            this.colNAME.Visible = true;
            this.colNAME.VisibleIndex = 1;
            this.colNAME.Width = 87;
            // 
            // colNAME2
            // 
            this.colNAME2.Caption = "Malzeme Açıklaması 2";
            this.colNAME2.FieldName = "ITEMNAME2";
            this.colNAME2.MinWidth = 23;
            this.colNAME2.Name = "colNAME2";
            this.colNAME2.OptionsColumn.AllowEdit = false;
            this.colNAME2.Width = 87;
            // 
            // colNAME3
            // 
            this.colNAME3.Caption = "Malzeme Açıklaması";
            this.colNAME3.FieldName = "ITEMNAME3";
            this.colNAME3.MinWidth = 23;
            this.colNAME3.Name = "colNAME3";
            this.colNAME3.OptionsColumn.AllowEdit = false;
            this.colNAME3.Visible = true;
            this.colNAME3.VisibleIndex = 2;
            this.colNAME3.Width = 87;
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
            // colAMOUNT
            // 
            this.colAMOUNT.Caption = "Miktar";
            this.colAMOUNT.DisplayFormat.FormatString = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.colAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAMOUNT.FieldName = "AMOUNT";
            this.colAMOUNT.MinWidth = 23;
            this.colAMOUNT.Name = "colAMOUNT";
            this.colAMOUNT.Visible = true;
            this.colAMOUNT.VisibleIndex = 4;
            this.colAMOUNT.Width = 87;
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
            toolTipItem2.Text = "Varsayılan Tasarım";
            superToolTip2.Items.Add(toolTipItem2);
            this.doDefaultDesignBarButtonItem.SuperTip = superToolTip2;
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
            // LocationItemSelectionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1148, 690);
            this.Controls.Add(this.selectionListGridControl);
            this.Controls.Add(this.LocationItemSelectionFormRibbonControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "LocationItemSelectionForm";
            this.ShowIcon = false;
            this.Text = "Lokasyon Malzeme Listesi - Seç";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LocationItemSelectionForm_FormClosed);
            this.Shown += new System.EventHandler(this.LocationItemSelectionForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.LocationItemSelectionFormRibbonControl)).EndInit();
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

        private DevExpress.XtraBars.Ribbon.RibbonControl LocationItemSelectionFormRibbonControl;
        private DevExpress.XtraBars.Ribbon.RibbonPage LocationItemSelectionFormRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup LocationItemSelectionFormProcRibbonPageGroup;
        private DevExpress.XtraGrid.GridControl selectionListGridControl;
        private DevExpress.XtraGrid.Columns.GridColumn colCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colNAME2;
        private DevExpress.XtraGrid.Columns.GridColumn colNAME3;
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
        private DevExpress.XtraGrid.Columns.GridColumn colUNITCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colAMOUNT;
        private DevExpress.XtraGrid.Views.Grid.GridView selectionListGridView;
        private System.Windows.Forms.BindingSource selectionListBindingSource;
        private DevExpress.XtraBars.BarButtonItem doDefaultDesignBarButtonItem;
    }
}
