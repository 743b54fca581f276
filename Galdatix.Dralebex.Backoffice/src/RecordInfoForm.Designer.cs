namespace Galdatix.Dralebex.Backoffice
{
    public partial class RecordInfoForm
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
            this.RecordInfoDataFormRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.CountBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.rowCountBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.doDefaultDesignBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailFormRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.detailFormRecordRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.recordInfoGridControl = new DevExpress.XtraGrid.GridControl();
            this.recordInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.recordInfoGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFROM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUSERNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDESCRIPTION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDENTITYINFO = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.RecordInfoDataFormRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recordInfoGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recordInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recordInfoGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // RecordInfoDataFormRibbonControl
            // 
            this.RecordInfoDataFormRibbonControl.ApplicationButtonText = null;
            this.RecordInfoDataFormRibbonControl.AutoSizeItems = true;
            this.RecordInfoDataFormRibbonControl.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Blue;
            // 
            // 
            // 
            this.RecordInfoDataFormRibbonControl.ExpandCollapseItem.Id = 0;
            this.RecordInfoDataFormRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.RecordInfoDataFormRibbonControl.ExpandCollapseItem,
            this.RecordInfoDataFormRibbonControl.SearchEditItem,
            this.exitBarButtonItem,
            this.CountBarStaticItem,
            this.rowCountBarStaticItem,
            this.doDefaultDesignBarButtonItem});
            this.RecordInfoDataFormRibbonControl.Location = new System.Drawing.Point(0, 0);
            this.RecordInfoDataFormRibbonControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.RecordInfoDataFormRibbonControl.MaxItemId = 12;
            this.RecordInfoDataFormRibbonControl.Name = "RecordInfoDataFormRibbonControl";
            this.RecordInfoDataFormRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.detailFormRibbonPage});
            this.RecordInfoDataFormRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.RecordInfoDataFormRibbonControl.ShowCategoryInCaption = false;
            this.RecordInfoDataFormRibbonControl.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.RecordInfoDataFormRibbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.RecordInfoDataFormRibbonControl.ShowToolbarCustomizeItem = false;
            this.RecordInfoDataFormRibbonControl.Size = new System.Drawing.Size(945, 95);
            this.RecordInfoDataFormRibbonControl.StatusBar = this.ribbonStatusBar;
            this.RecordInfoDataFormRibbonControl.Toolbar.ShowCustomizeItem = false;
            this.RecordInfoDataFormRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // exitBarButtonItem
            // 
            this.exitBarButtonItem.Caption = "Kapat";
            this.exitBarButtonItem.Id = 6;
            this.exitBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.exit;
            this.exitBarButtonItem.Name = "exitBarButtonItem";
            this.exitBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exitBarButtonItem_ItemClick);
            // 
            // CountBarStaticItem
            // 
            this.CountBarStaticItem.Caption = "Kayıt Bilgi Sayısı";
            this.CountBarStaticItem.Id = 9;
            this.CountBarStaticItem.Name = "CountBarStaticItem";
            // 
            // rowCountBarStaticItem
            // 
            this.rowCountBarStaticItem.Caption = "Kayıt Sayısı : ";
            this.rowCountBarStaticItem.Id = 10;
            this.rowCountBarStaticItem.Name = "rowCountBarStaticItem";
            // 
            // doDefaultDesignBarButtonItem
            // 
            this.doDefaultDesignBarButtonItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.doDefaultDesignBarButtonItem.Id = 11;
            this.doDefaultDesignBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.paint_brush;
            this.doDefaultDesignBarButtonItem.Name = "doDefaultDesignBarButtonItem";
            toolTipItem1.Text = "Varsayılan Tasarım";
            superToolTip1.Items.Add(toolTipItem1);
            this.doDefaultDesignBarButtonItem.SuperTip = superToolTip1;
            this.doDefaultDesignBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.doDefaultDesignBarButtonItem_ItemClick);
            // 
            // detailFormRibbonPage
            // 
            this.detailFormRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.detailFormRecordRibbonPageGroup});
            this.detailFormRibbonPage.Name = "detailFormRibbonPage";
            this.detailFormRibbonPage.Text = "Kayıt Bilgileri";
            // 
            // detailFormRecordRibbonPageGroup
            // 
            this.detailFormRecordRibbonPageGroup.ItemLinks.Add(this.exitBarButtonItem);
            this.detailFormRecordRibbonPageGroup.Name = "detailFormRecordRibbonPageGroup";
            this.detailFormRecordRibbonPageGroup.ShowCaptionButton = false;
            this.detailFormRecordRibbonPageGroup.Text = "İşlemler";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.rowCountBarStaticItem);
            this.ribbonStatusBar.ItemLinks.Add(this.doDefaultDesignBarButtonItem);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 429);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.RecordInfoDataFormRibbonControl;
            this.ribbonStatusBar.ShowSizeGrip = false;
            this.ribbonStatusBar.Size = new System.Drawing.Size(945, 27);
            // 
            // recordInfoGridControl
            // 
            this.recordInfoGridControl.DataSource = this.recordInfoBindingSource;
            this.recordInfoGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // recordInfoGridControl.EmbeddedNavigator
            // 
            this.recordInfoGridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.recordInfoGridControl.Location = new System.Drawing.Point(0, 95);
            this.recordInfoGridControl.MainView = this.recordInfoGridView;
            this.recordInfoGridControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.recordInfoGridControl.Name = "recordInfoGridControl";
            this.recordInfoGridControl.Size = new System.Drawing.Size(945, 334);
            this.recordInfoGridControl.TabIndex = 4;
            this.recordInfoGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.recordInfoGridView});
            // 
            // recordInfoGridView
            // 
            this.recordInfoGridView.ActiveFilterEnabled = false;
            this.recordInfoGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFROM,
            this.colUSERNAME,
            this.colDATE,
            this.colDESCRIPTION,
            this.colIDENTITYINFO});
            this.recordInfoGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.recordInfoGridView.GridControl = this.recordInfoGridControl;
            this.recordInfoGridView.Name = "recordInfoGridView";
            this.recordInfoGridView.OptionsBehavior.Editable = false;
            this.recordInfoGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.recordInfoGridView.OptionsView.ShowAutoFilterRow = true;
            this.recordInfoGridView.OptionsView.ShowGroupPanel = false;
            this.recordInfoGridView.RowCountChanged += new System.EventHandler(this.recordInfoGridView_RowCountChanged);
            // 
            // colFROM
            // 
            this.colFROM.Caption = "Uygulama";
            this.colFROM.FieldName = "FROM";
            this.colFROM.Name = "colFROM";
            this.colFROM.Visible = true;
            this.colFROM.VisibleIndex = 1;
            // 
            // colUSERNAME
            // 
            this.colUSERNAME.Caption = "Kullanıcı";
            this.colUSERNAME.FieldName = "USERNAME";
            this.colUSERNAME.Name = "colUSERNAME";
            this.colUSERNAME.Visible = true;
            this.colUSERNAME.VisibleIndex = 2;
            // 
            // colDATE
            // 
            this.colDATE.Caption = "Tarih";
            this.colDATE.FieldName = "DATE";
            this.colDATE.Name = "colDATE";
            this.colDATE.Visible = true;
            this.colDATE.VisibleIndex = 3;
            // 
            // colDESCRIPTION
            // 
            this.colDESCRIPTION.Caption = "Açıklama";
            this.colDESCRIPTION.FieldName = "DESCRIPTION";
            this.colDESCRIPTION.Name = "colDESCRIPTION";
            this.colDESCRIPTION.Visible = true;
            this.colDESCRIPTION.VisibleIndex = 4;
            // 
            // colIDENTITYINFO
            // 
            this.colIDENTITYINFO.Caption = "Kimlik";
            this.colIDENTITYINFO.FieldName = "IDENTITYINFO";
            this.colIDENTITYINFO.Name = "colIDENTITYINFO";
            this.colIDENTITYINFO.Visible = true;
            this.colIDENTITYINFO.VisibleIndex = 0;
            // 
            // RecordInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(945, 456);
            this.Controls.Add(this.recordInfoGridControl);
            this.Controls.Add(this.RecordInfoDataFormRibbonControl);
            this.Controls.Add(this.ribbonStatusBar);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RecordInfoForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kayıt Bilgileri";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.RecordInfoForm_FormClosed);
            this.Shown += new System.EventHandler(this.RecordInfoForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.RecordInfoDataFormRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recordInfoGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recordInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recordInfoGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraBars.Ribbon.RibbonControl RecordInfoDataFormRibbonControl;
        private DevExpress.XtraBars.BarButtonItem exitBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage detailFormRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup detailFormRecordRibbonPageGroup;
        private DevExpress.XtraGrid.GridControl recordInfoGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView recordInfoGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colFROM;
        private DevExpress.XtraGrid.Columns.GridColumn colUSERNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colDATE;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarStaticItem CountBarStaticItem;
        private DevExpress.XtraGrid.Columns.GridColumn colDESCRIPTION;
        private System.Windows.Forms.BindingSource recordInfoBindingSource;
        private DevExpress.XtraBars.BarStaticItem rowCountBarStaticItem;
        private DevExpress.XtraGrid.Columns.GridColumn colIDENTITYINFO;
        private DevExpress.XtraBars.BarButtonItem doDefaultDesignBarButtonItem;
    }
}
