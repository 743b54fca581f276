namespace Galdatix.Dralebex.Backoffice
{
    partial class ProdordItemSelectionForm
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
            this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.acceptBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.cancelBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.selectionRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.processRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.selectionListGridControl = new DevExpress.XtraGrid.GridControl();
            this.selectionListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.selectionListGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFICHENO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDATE_ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUNITCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPLNAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colACTAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colREMAINAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCLIENTCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.recordCountLabelControl = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl
            // 
            this.ribbonControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl.ExpandCollapseItem,
            this.ribbonControl.SearchEditItem,
            this.acceptBarButtonItem,
            this.cancelBarButtonItem});
            this.ribbonControl.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl.MaxItemId = 3;
            this.ribbonControl.Name = "ribbonControl";
            this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.selectionRibbonPage});
            this.ribbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl.ShowCategoryInCaption = false;
            this.ribbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbonControl.ShowToolbarCustomizeItem = false;
            this.ribbonControl.Size = new System.Drawing.Size(1200, 116);
            this.ribbonControl.Toolbar.ShowCustomizeItem = false;
            this.ribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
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
            this.cancelBarButtonItem.Id = 2;
            this.cancelBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.block;
            this.cancelBarButtonItem.Name = "cancelBarButtonItem";
            this.cancelBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cancelBarButtonItem_ItemClick);
            // 
            // selectionRibbonPage
            // 
            this.selectionRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.processRibbonPageGroup});
            this.selectionRibbonPage.Name = "selectionRibbonPage";
            this.selectionRibbonPage.Text = "Üretim Emirleri";
            // 
            // processRibbonPageGroup
            // 
            this.processRibbonPageGroup.ItemLinks.Add(this.acceptBarButtonItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.cancelBarButtonItem);
            this.processRibbonPageGroup.Name = "processRibbonPageGroup";
            this.processRibbonPageGroup.ShowCaptionButton = false;
            this.processRibbonPageGroup.Text = "İşlemler";
            // 
            // selectionListGridControl
            // 
            this.selectionListGridControl.DataSource = this.selectionListBindingSource;
            this.selectionListGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectionListGridControl.Location = new System.Drawing.Point(0, 116);
            this.selectionListGridControl.MainView = this.selectionListGridView;
            this.selectionListGridControl.Name = "selectionListGridControl";
            this.selectionListGridControl.Size = new System.Drawing.Size(1200, 576);
            this.selectionListGridControl.TabIndex = 1;
            this.selectionListGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.selectionListGridView});
            // 
            // selectionListBindingSource
            // 
            this.selectionListBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.LABEL_PRODORD_VIEW);
            // 
            // selectionListGridView
            // 
            this.selectionListGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFICHENO,
            this.colDATE_,
            this.colITEMCODE,
            this.colITEMNAME,
            this.colUNITCODE,
            this.colPLNAMOUNT,
            this.colACTAMOUNT,
            this.colREMAINAMOUNT,
            this.colCLIENTCODE});
            this.selectionListGridView.GridControl = this.selectionListGridControl;
            this.selectionListGridView.Name = "selectionListGridView";
            this.selectionListGridView.OptionsBehavior.Editable = false;
            this.selectionListGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.selectionListGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.selectionListGridView.OptionsView.ColumnAutoWidth = false;
            this.selectionListGridView.OptionsView.ShowAutoFilterRow = true;
            this.selectionListGridView.OptionsView.ShowGroupPanel = false;
            this.selectionListGridView.OptionsView.ShowIndicator = false;
            this.selectionListGridView.RowCountChanged += new System.EventHandler(this.selectionListGridView_RowCountChanged);
            this.selectionListGridView.DoubleClick += new System.EventHandler(this.selectionListGridView_DoubleClick);
            this.selectionListGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.selectionListGridView_KeyDown);
            // 
            // colFICHENO
            // 
            this.colFICHENO.Caption = "Fiş Numarası";
            this.colFICHENO.FieldName = "FICHENO";
            this.colFICHENO.Name = "colFICHENO";
            this.colFICHENO.Visible = true;
            this.colFICHENO.VisibleIndex = 0;
            this.colFICHENO.Width = 170;
            // 
            // colDATE_
            // 
            this.colDATE_.Caption = "Üretim Tarihi";
            this.colDATE_.DisplayFormat.FormatString = "g";
            this.colDATE_.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDATE_.FieldName = "DATE_";
            this.colDATE_.Name = "colDATE_";
            this.colDATE_.Visible = true;
            this.colDATE_.VisibleIndex = 1;
            this.colDATE_.Width = 150;
            // 
            // colITEMCODE
            // 
            this.colITEMCODE.Caption = "Malzeme Kodu";
            this.colITEMCODE.FieldName = "ITEMCODE";
            this.colITEMCODE.Name = "colITEMCODE";
            this.colITEMCODE.Visible = true;
            this.colITEMCODE.VisibleIndex = 2;
            this.colITEMCODE.Width = 190;
            // 
            // colITEMNAME
            // 
            this.colITEMNAME.Caption = "Malzeme Açıklaması";
            this.colITEMNAME.FieldName = "ITEMNAME";
            this.colITEMNAME.Name = "colITEMNAME";
            this.colITEMNAME.Visible = true;
            this.colITEMNAME.VisibleIndex = 3;
            this.colITEMNAME.Width = 310;
            // 
            // colUNITCODE
            // 
            this.colUNITCODE.Caption = "Birim";
            this.colUNITCODE.FieldName = "UNITCODE";
            this.colUNITCODE.Name = "colUNITCODE";
            this.colUNITCODE.Visible = true;
            this.colUNITCODE.VisibleIndex = 4;
            this.colUNITCODE.Width = 110;
            // 
            // colPLNAMOUNT
            // 
            this.colPLNAMOUNT.Caption = "Planlanan Miktar";
            this.colPLNAMOUNT.DisplayFormat.FormatString = "n2";
            this.colPLNAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPLNAMOUNT.FieldName = "PLNAMOUNT";
            this.colPLNAMOUNT.Name = "colPLNAMOUNT";
            this.colPLNAMOUNT.Visible = true;
            this.colPLNAMOUNT.VisibleIndex = 5;
            this.colPLNAMOUNT.Width = 160;
            // 
            // colACTAMOUNT
            // 
            this.colACTAMOUNT.Caption = "Üretilen Miktar";
            this.colACTAMOUNT.DisplayFormat.FormatString = "n2";
            this.colACTAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colACTAMOUNT.FieldName = "ACTAMOUNT";
            this.colACTAMOUNT.Name = "colACTAMOUNT";
            this.colACTAMOUNT.Visible = true;
            this.colACTAMOUNT.VisibleIndex = 6;
            this.colACTAMOUNT.Width = 160;
            // 
            // colREMAINAMOUNT
            // 
            this.colREMAINAMOUNT.Caption = "Kalan Miktar";
            this.colREMAINAMOUNT.DisplayFormat.FormatString = "n2";
            this.colREMAINAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colREMAINAMOUNT.FieldName = "REMAINAMOUNT";
            this.colREMAINAMOUNT.Name = "colREMAINAMOUNT";
            this.colREMAINAMOUNT.Visible = true;
            this.colREMAINAMOUNT.VisibleIndex = 7;
            this.colREMAINAMOUNT.Width = 170;
            // 
            // colCLIENTCODE
            // 
            this.colCLIENTCODE.Caption = "Cari Hesap Kodu";
            this.colCLIENTCODE.FieldName = "CLIENTCODE";
            this.colCLIENTCODE.Name = "colCLIENTCODE";
            this.colCLIENTCODE.Visible = true;
            this.colCLIENTCODE.VisibleIndex = 8;
            this.colCLIENTCODE.Width = 150;
            // 
            // recordCountLabelControl
            // 
            this.recordCountLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.recordCountLabelControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.recordCountLabelControl.Location = new System.Drawing.Point(0, 692);
            this.recordCountLabelControl.Name = "recordCountLabelControl";
            this.recordCountLabelControl.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.recordCountLabelControl.Size = new System.Drawing.Size(1200, 28);
            this.recordCountLabelControl.TabIndex = 2;
            // 
            // ProdordItemSelectionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 720);
            this.Controls.Add(this.selectionListGridControl);
            this.Controls.Add(this.recordCountLabelControl);
            this.Controls.Add(this.ribbonControl);
            this.MinimumSize = new System.Drawing.Size(900, 600);
            this.Name = "ProdordItemSelectionForm";
            this.ShowIcon = false;
            this.Text = "Üretim Emri Malzeme Seçimi";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ProdordItemSelectionForm_FormClosed);
            this.Shown += new System.EventHandler(this.ProdordItemSelectionForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        private DevExpress.XtraBars.BarButtonItem acceptBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem cancelBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage selectionRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup processRibbonPageGroup;
        private DevExpress.XtraGrid.GridControl selectionListGridControl;
        private System.Windows.Forms.BindingSource selectionListBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView selectionListGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colFICHENO;
        private DevExpress.XtraGrid.Columns.GridColumn colDATE_;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colUNITCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colPLNAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colACTAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colREMAINAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colCLIENTCODE;
        private DevExpress.XtraEditors.LabelControl recordCountLabelControl;
    }
}
