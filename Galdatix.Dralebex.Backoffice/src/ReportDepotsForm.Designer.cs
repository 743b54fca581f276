namespace Galdatix.Dralebex.Backoffice
{
    partial class ReportDepotsForm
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
            this.exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.printBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.rowCountBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.doDefaultDesignBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.refreshBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.definitionListRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.processRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.reportGridControl = new DevExpress.XtraGrid.GridControl();
            this.reportGridBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.reportGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ColITEMCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUNITCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.parametersGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.startDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.sourceIndexLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.whouseBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.definitionListRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportGridBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.parametersGroupControl)).BeginInit();
            this.parametersGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceIndexLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.whouseBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // definitionListRibbonControl
            // 
            this.definitionListRibbonControl.ApplicationButtonText = null;
            this.definitionListRibbonControl.AutoSizeItems = true;
            this.definitionListRibbonControl.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Green;
            this.definitionListRibbonControl.ExpandCollapseItem.Id = 0;
            this.definitionListRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.definitionListRibbonControl.ExpandCollapseItem,
            this.definitionListRibbonControl.SearchEditItem,
            this.exitBarButtonItem,
            this.printBarButtonItem,
            this.rowCountBarStaticItem,
            this.doDefaultDesignBarButtonItem,
            this.refreshBarButtonItem});
            this.definitionListRibbonControl.Location = new System.Drawing.Point(0, 0);
            this.definitionListRibbonControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.definitionListRibbonControl.MaxItemId = 17;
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
            // exitBarButtonItem
            // 
            this.exitBarButtonItem.Caption = "Kapat";
            this.exitBarButtonItem.Id = 6;
            this.exitBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.exit;
            this.exitBarButtonItem.Name = "exitBarButtonItem";
            this.exitBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exitBarButtonItem_ItemClick);
            // 
            // printBarButtonItem
            // 
            this.printBarButtonItem.Caption = "Yazdır";
            this.printBarButtonItem.Id = 9;
            this.printBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.printer;
            this.printBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.printer;
            this.printBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.printBarButtonItem.Name = "printBarButtonItem";
            this.printBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printBarButtonItem_ItemClick);
            // 
            // rowCountBarStaticItem
            // 
            this.rowCountBarStaticItem.Caption = "Kayıt Sayısı : ";
            this.rowCountBarStaticItem.Id = 11;
            this.rowCountBarStaticItem.Name = "rowCountBarStaticItem";
            // 
            // doDefaultDesignBarButtonItem
            // 
            this.doDefaultDesignBarButtonItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.doDefaultDesignBarButtonItem.Id = 15;
            this.doDefaultDesignBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.paint_brush;
            this.doDefaultDesignBarButtonItem.Name = "doDefaultDesignBarButtonItem";
            toolTipItem1.Text = "Varsayılan Tasarım";
            superToolTip1.Items.Add(toolTipItem1);
            this.doDefaultDesignBarButtonItem.SuperTip = superToolTip1;
            this.doDefaultDesignBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.doDefaultDesignBarButtonItem_ItemClick);
            // 
            // refreshBarButtonItem
            // 
            this.refreshBarButtonItem.Caption = "Yenile";
            this.refreshBarButtonItem.Id = 16;
            this.refreshBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.refresh;
            this.refreshBarButtonItem.Name = "refreshBarButtonItem";
            this.refreshBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshBarButtonItem_ItemClick);
            // 
            // definitionListRibbonPage
            // 
            this.definitionListRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.processRibbonPageGroup});
            this.definitionListRibbonPage.Name = "definitionListRibbonPage";
            this.definitionListRibbonPage.Text = "Rapor Tasarım";
            // 
            // processRibbonPageGroup
            // 
            this.processRibbonPageGroup.ItemLinks.Add(this.printBarButtonItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.refreshBarButtonItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.exitBarButtonItem);
            this.processRibbonPageGroup.Name = "processRibbonPageGroup";
            this.processRibbonPageGroup.ShowCaptionButton = false;
            this.processRibbonPageGroup.Text = "İşlemler";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.rowCountBarStaticItem);
            this.ribbonStatusBar.ItemLinks.Add(this.doDefaultDesignBarButtonItem);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 534);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.definitionListRibbonControl;
            this.ribbonStatusBar.Size = new System.Drawing.Size(954, 27);
            // 
            // reportGridControl
            // 
            this.reportGridControl.DataSource = this.reportGridBindingSource;
            this.reportGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportGridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.reportGridControl.Location = new System.Drawing.Point(2, 31);
            this.reportGridControl.MainView = this.reportGridView;
            this.reportGridControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.reportGridControl.MenuManager = this.definitionListRibbonControl;
            this.reportGridControl.Name = "reportGridControl";
            this.reportGridControl.ShowOnlyPredefinedDetails = true;
            this.reportGridControl.Size = new System.Drawing.Size(950, 406);
            this.reportGridControl.TabIndex = 0;
            this.reportGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.reportGridView});
            // 
            // reportGridView
            // 
            this.reportGridView.ActiveFilterEnabled = false;
            this.reportGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ColITEMCODE,
            this.colITEMNAME,
            this.colITEMNAME2,
            this.colITEMNAME3,
            this.colUNITCODE,
            this.colLAMOUNT,
            this.colPAMOUNT});
            this.reportGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.reportGridView.GridControl = this.reportGridControl;
            this.reportGridView.Name = "reportGridView";
            this.reportGridView.OptionsBehavior.Editable = false;
            this.reportGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.reportGridView.OptionsView.ShowAutoFilterRow = true;
            this.reportGridView.OptionsView.ShowGroupPanel = false;
            this.reportGridView.RowCountChanged += new System.EventHandler(this.reportGridView_RowCountChanged);
            // 
            // ColITEMCODE
            // 
            this.ColITEMCODE.Caption = "Malzeme Kodu";
            this.ColITEMCODE.FieldName = "ITEMCODE";
            this.ColITEMCODE.Name = "ColITEMCODE";
            this.ColITEMCODE.Visible = true;
            this.ColITEMCODE.VisibleIndex = 0;
            // 
            // colITEMNAME
            // 
            this.colITEMNAME.Caption = "Malzeme Açıklaması";
            this.colITEMNAME.FieldName = "ITEMNAME";
            this.colITEMNAME.Name = "colITEMNAME";
            this.colITEMNAME.Visible = true;
            this.colITEMNAME.VisibleIndex = 1;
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
            this.colUNITCODE.VisibleIndex = 2;
            // 
            // colLAMOUNT
            // 
            this.colLAMOUNT.Caption = "Logo Miktarı";
            this.colLAMOUNT.DisplayFormat.FormatString = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.colLAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLAMOUNT.FieldName = "LAMOUNT";
            this.colLAMOUNT.Name = "colLAMOUNT";
            this.colLAMOUNT.Visible = true;
            this.colLAMOUNT.VisibleIndex = 3;
            // 
            // colPAMOUNT
            // 
            this.colPAMOUNT.Caption = "Backoffice Miktarı";
            this.colPAMOUNT.DisplayFormat.FormatString = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.colPAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPAMOUNT.FieldName = "PAMOUNT";
            this.colPAMOUNT.Name = "colPAMOUNT";
            this.colPAMOUNT.Visible = true;
            this.colPAMOUNT.VisibleIndex = 4;
            // 
            // parametersGroupControl
            // 
            this.parametersGroupControl.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 15F);
            this.parametersGroupControl.AppearanceCaption.Options.UseFont = true;
            this.parametersGroupControl.Controls.Add(this.startDateEdit);
            this.parametersGroupControl.Controls.Add(this.labelControl3);
            this.parametersGroupControl.Controls.Add(this.labelControl1);
            this.parametersGroupControl.Controls.Add(this.sourceIndexLookUpEdit);
            this.parametersGroupControl.Controls.Add(this.labelControl2);
            this.parametersGroupControl.Controls.Add(this.reportGridControl);
            this.parametersGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.parametersGroupControl.Location = new System.Drawing.Point(0, 95);
            this.parametersGroupControl.Name = "parametersGroupControl";
            this.parametersGroupControl.Size = new System.Drawing.Size(954, 439);
            this.parametersGroupControl.TabIndex = 3;
            // 
            // startDateEdit
            // 
            this.startDateEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.startDateEdit.EditValue = new System.DateTime(2015, 1, 29, 0, 0, 0, 0);
            this.startDateEdit.Location = new System.Drawing.Point(580, 7);
            this.startDateEdit.Name = "startDateEdit";
            this.startDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.startDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.startDateEdit.Size = new System.Drawing.Size(107, 20);
            this.startDateEdit.TabIndex = 15;
            this.startDateEdit.EditValueChanged += new System.EventHandler(this.startDateEdit_EditValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl3.Location = new System.Drawing.Point(500, 10);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(24, 13);
            this.labelControl3.TabIndex = 14;
            this.labelControl3.Text = "Tarih";
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Location = new System.Drawing.Point(720, 10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(31, 13);
            this.labelControl1.TabIndex = 13;
            this.labelControl1.Text = "Ambar";
            // 
            // sourceIndexLookUpEdit
            // 
            this.sourceIndexLookUpEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sourceIndexLookUpEdit.Location = new System.Drawing.Point(800, 7);
            this.sourceIndexLookUpEdit.Name = "sourceIndexLookUpEdit";
            this.sourceIndexLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sourceIndexLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NAME", "Saklı Yordam")});
            this.sourceIndexLookUpEdit.Properties.DataSource = this.whouseBindingSource;
            this.sourceIndexLookUpEdit.Properties.DisplayMember = "NAME";
            this.sourceIndexLookUpEdit.Properties.NullText = "Seçiniz..";
            this.sourceIndexLookUpEdit.Properties.ValueMember = "NR";
            this.sourceIndexLookUpEdit.Size = new System.Drawing.Size(149, 20);
            this.sourceIndexLookUpEdit.TabIndex = 12;
            this.sourceIndexLookUpEdit.EditValueChanged += new System.EventHandler(this.sourceIndexLookUpEdit_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(5, 9);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(97, 13);
            this.labelControl2.TabIndex = 9;
            this.labelControl2.Text = "Depo Durum Raporu";
            // 
            // ReportDepotsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(954, 561);
            this.Controls.Add(this.parametersGroupControl);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.definitionListRibbonControl);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "ReportDepotsForm";
            this.ShowIcon = false;
            this.Text = "Depo Raporu";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ReportDepotsForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.definitionListRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportGridBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.parametersGroupControl)).EndInit();
            this.parametersGroupControl.ResumeLayout(false);
            this.parametersGroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceIndexLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.whouseBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl definitionListRibbonControl;
        private DevExpress.XtraBars.Ribbon.RibbonPage definitionListRibbonPage;
        private DevExpress.XtraBars.BarButtonItem exitBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup processRibbonPageGroup;
        private DevExpress.XtraBars.BarButtonItem printBarButtonItem;
        private DevExpress.XtraGrid.GridControl reportGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView reportGridView;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarStaticItem rowCountBarStaticItem;
        private DevExpress.XtraBars.BarButtonItem doDefaultDesignBarButtonItem;
        private DevExpress.XtraEditors.GroupControl parametersGroupControl;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.BindingSource reportGridBindingSource;
        private DevExpress.XtraEditors.DateEdit startDateEdit;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit sourceIndexLookUpEdit;
        private System.Windows.Forms.BindingSource whouseBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn ColITEMCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMNAME2;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMNAME3;
        private DevExpress.XtraGrid.Columns.GridColumn colUNITCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colLAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colPAMOUNT;
        private DevExpress.XtraBars.BarButtonItem refreshBarButtonItem;
    }
}
