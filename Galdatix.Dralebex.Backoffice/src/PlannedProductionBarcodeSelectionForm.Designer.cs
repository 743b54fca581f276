namespace Galdatix.Dralebex.Backoffice
{
    partial class PlannedProductionBarcodeSelectionForm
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
            this.selectionRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.saveBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.selectionRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.processRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.selectionListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lineInfoGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.itemCaptionLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.itemCodeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.itemNameLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.amountCaptionLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.amountLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.selectionListGridControl = new DevExpress.XtraGrid.GridControl();
            this.selectionListGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBARCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVARIANTCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUNITCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAVAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colINSAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEXPIRATIONDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSPECODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.selectionListBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.statusBar = new DevExpress.XtraBars.Bar();
            this.rowCountBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.totalAmountBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.doDefaultDesignBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.selectionRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListBarManager)).BeginInit();
            this.SuspendLayout();
            // 
            // selectionRibbonControl
            // 
            this.selectionRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.saveBarButtonItem,
            this.exitBarButtonItem});
            this.selectionRibbonControl.Name = "selectionRibbonControl";
            this.selectionRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.selectionRibbonPage});
            this.selectionRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.selectionRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // selectionRibbonPage
            // 
            this.selectionRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.processRibbonPageGroup});
            this.selectionRibbonPage.Name = "selectionRibbonPage";
            this.selectionRibbonPage.Text = "Barkod Seçimi";
            // 
            // processRibbonPageGroup
            // 
            this.processRibbonPageGroup.ItemLinks.Add(this.saveBarButtonItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.exitBarButtonItem);
            this.processRibbonPageGroup.Name = "processRibbonPageGroup";
            this.processRibbonPageGroup.Text = "İşlemler";
            // 
            // saveBarButtonItem
            // 
            this.saveBarButtonItem.Caption = "Kaydet";
            this.saveBarButtonItem.Id = 1;
            this.saveBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.save;
            this.saveBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.saveBarButtonItem.Name = "saveBarButtonItem";
            this.saveBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.saveBarButtonItem_ItemClick);
            // 
            // exitBarButtonItem
            // 
            this.exitBarButtonItem.Caption = "Çıkış";
            this.exitBarButtonItem.Id = 2;
            this.exitBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.exit;
            this.exitBarButtonItem.Name = "exitBarButtonItem";
            this.exitBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exitBarButtonItem_ItemClick);
            // 
            // lineInfoGroupControl
            // 
            this.lineInfoGroupControl.Controls.Add(this.itemCaptionLabelControl);
            this.lineInfoGroupControl.Controls.Add(this.itemCodeLabelControl);
            this.lineInfoGroupControl.Controls.Add(this.itemNameLabelControl);
            this.lineInfoGroupControl.Controls.Add(this.amountCaptionLabelControl);
            this.lineInfoGroupControl.Controls.Add(this.amountLabelControl);
            this.lineInfoGroupControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.lineInfoGroupControl.Name = "lineInfoGroupControl";
            this.lineInfoGroupControl.Size = new System.Drawing.Size(984, 80);
            this.lineInfoGroupControl.Text = "Satır Bilgileri";
            // 
            // itemCaptionLabelControl
            // 
            this.itemCaptionLabelControl.Location = new System.Drawing.Point(8, 28);
            this.itemCaptionLabelControl.Name = "itemCaptionLabelControl";
            this.itemCaptionLabelControl.Text = "Malzeme";
            // 
            // itemCodeLabelControl
            // 
            this.itemCodeLabelControl.Location = new System.Drawing.Point(90, 28);
            this.itemCodeLabelControl.Name = "itemCodeLabelControl";
            this.itemCodeLabelControl.Text = "";
            // 
            // itemNameLabelControl
            // 
            this.itemNameLabelControl.Location = new System.Drawing.Point(250, 28);
            this.itemNameLabelControl.Name = "itemNameLabelControl";
            this.itemNameLabelControl.Text = "";
            // 
            // amountCaptionLabelControl
            // 
            this.amountCaptionLabelControl.Location = new System.Drawing.Point(8, 52);
            this.amountCaptionLabelControl.Name = "amountCaptionLabelControl";
            this.amountCaptionLabelControl.Text = "Miktar";
            // 
            // amountLabelControl
            // 
            this.amountLabelControl.Location = new System.Drawing.Point(90, 52);
            this.amountLabelControl.Name = "amountLabelControl";
            this.amountLabelControl.Text = "";
            // 
            // selectionListGridControl
            // 
            this.selectionListGridControl.DataSource = this.selectionListBindingSource;
            this.selectionListGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectionListGridControl.MainView = this.selectionListGridView;
            this.selectionListGridControl.Name = "selectionListGridControl";
            this.selectionListGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.selectionListGridView});
            // 
            // selectionListGridView
            // 
            this.selectionListGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBARCODE,
            this.colITEMCODE,
            this.colITEMNAME,
            this.colVARIANTCODE,
            this.colUNITCODE,
            this.colAVAMOUNT,
            this.colINSAMOUNT,
            this.colEXPIRATIONDATE,
            this.colSPECODE});
            this.selectionListGridView.GridControl = this.selectionListGridControl;
            this.selectionListGridView.Name = "selectionListGridView";
            this.selectionListGridView.OptionsView.ShowAutoFilterRow = true;
            this.selectionListGridView.OptionsView.ShowGroupPanel = false;
            this.selectionListGridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.selectionListGridView_CellValueChanged);
            this.selectionListGridView.RowCountChanged += new System.EventHandler(this.selectionListGridView_RowCountChanged);
            this.selectionListGridView.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.selectionListGridView_ValidatingEditor);
            this.selectionListGridView.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.selectionListGridView_InvalidValueException);
            // 
            // colBARCODE
            // 
            this.colBARCODE.Caption = "Barkod";
            this.colBARCODE.FieldName = "BARCODE";
            this.colBARCODE.Name = "colBARCODE";
            this.colBARCODE.OptionsColumn.AllowEdit = false;
            this.colBARCODE.Visible = true;
            this.colBARCODE.VisibleIndex = 0;
            // 
            // colITEMCODE
            // 
            this.colITEMCODE.Caption = "Malzeme Kodu";
            this.colITEMCODE.FieldName = "ITEMCODE";
            this.colITEMCODE.Name = "colITEMCODE";
            this.colITEMCODE.OptionsColumn.AllowEdit = false;
            this.colITEMCODE.Visible = true;
            this.colITEMCODE.VisibleIndex = 1;
            // 
            // colITEMNAME
            // 
            this.colITEMNAME.Caption = "Malzeme Açıklaması";
            this.colITEMNAME.FieldName = "ITEMNAME";
            this.colITEMNAME.Name = "colITEMNAME";
            this.colITEMNAME.OptionsColumn.AllowEdit = false;
            this.colITEMNAME.Visible = true;
            this.colITEMNAME.VisibleIndex = 2;
            // 
            // colVARIANTCODE
            // 
            this.colVARIANTCODE.Caption = "Varyant Kodu";
            this.colVARIANTCODE.FieldName = "VARIANTCODE";
            this.colVARIANTCODE.Name = "colVARIANTCODE";
            this.colVARIANTCODE.OptionsColumn.AllowEdit = false;
            this.colVARIANTCODE.Visible = true;
            this.colVARIANTCODE.VisibleIndex = 3;
            // 
            // colUNITCODE
            // 
            this.colUNITCODE.Caption = "Birim";
            this.colUNITCODE.FieldName = "UNITCODE";
            this.colUNITCODE.Name = "colUNITCODE";
            this.colUNITCODE.OptionsColumn.AllowEdit = false;
            this.colUNITCODE.Visible = true;
            this.colUNITCODE.VisibleIndex = 4;
            // 
            // colAVAMOUNT
            // 
            this.colAVAMOUNT.Caption = "Kullanılabilir Miktar";
            this.colAVAMOUNT.DisplayFormat.FormatString = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.colAVAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAVAMOUNT.FieldName = "AVAMOUNT";
            this.colAVAMOUNT.Name = "colAVAMOUNT";
            this.colAVAMOUNT.OptionsColumn.AllowEdit = false;
            this.colAVAMOUNT.Visible = true;
            this.colAVAMOUNT.VisibleIndex = 5;
            // 
            // colINSAMOUNT
            // 
            this.colINSAMOUNT.Caption = "Kullanılacak Miktar";
            this.colINSAMOUNT.DisplayFormat.FormatString = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.colINSAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colINSAMOUNT.FieldName = "INSAMOUNT";
            this.colINSAMOUNT.Name = "colINSAMOUNT";
            this.colINSAMOUNT.Visible = true;
            this.colINSAMOUNT.VisibleIndex = 6;
            // 
            // colEXPIRATIONDATE
            // 
            this.colEXPIRATIONDATE.Caption = "Son Kullanma Tarihi";
            this.colEXPIRATIONDATE.FieldName = "EXPIRATIONDATE";
            this.colEXPIRATIONDATE.Name = "colEXPIRATIONDATE";
            this.colEXPIRATIONDATE.OptionsColumn.AllowEdit = false;
            this.colEXPIRATIONDATE.Visible = true;
            this.colEXPIRATIONDATE.VisibleIndex = 7;
            // 
            // colSPECODE
            // 
            this.colSPECODE.Caption = "Özel Kod";
            this.colSPECODE.FieldName = "SPECODE";
            this.colSPECODE.Name = "colSPECODE";
            this.colSPECODE.OptionsColumn.AllowEdit = false;
            // 
            // selectionListBarManager
            // 
            this.selectionListBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.statusBar});
            this.selectionListBarManager.DockControls.Add(this.barDockControlTop);
            this.selectionListBarManager.DockControls.Add(this.barDockControlBottom);
            this.selectionListBarManager.DockControls.Add(this.barDockControlLeft);
            this.selectionListBarManager.DockControls.Add(this.barDockControlRight);
            this.selectionListBarManager.Form = this;
            this.selectionListBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.rowCountBarStaticItem,
            this.totalAmountBarStaticItem,
            this.doDefaultDesignBarButtonItem});
            this.selectionListBarManager.StatusBar = this.statusBar;
            // 
            // statusBar
            // 
            this.statusBar.BarName = "Status bar";
            this.statusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.statusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.rowCountBarStaticItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.totalAmountBarStaticItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.doDefaultDesignBarButtonItem)});
            this.statusBar.Text = "Status bar";
            // 
            // rowCountBarStaticItem
            // 
            this.rowCountBarStaticItem.Caption = "Kayıt Sayısı : ";
            this.rowCountBarStaticItem.Id = 3;
            this.rowCountBarStaticItem.Name = "rowCountBarStaticItem";
            // 
            // totalAmountBarStaticItem
            // 
            this.totalAmountBarStaticItem.Id = 4;
            this.totalAmountBarStaticItem.Name = "totalAmountBarStaticItem";
            // 
            // doDefaultDesignBarButtonItem
            // 
            this.doDefaultDesignBarButtonItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.doDefaultDesignBarButtonItem.Caption = "Varsayılan Tasarım";
            this.doDefaultDesignBarButtonItem.Id = 5;
            this.doDefaultDesignBarButtonItem.Name = "doDefaultDesignBarButtonItem";
            this.doDefaultDesignBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.doDefaultDesignBarButtonItem_ItemClick);
            // 
            // barDockControls
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.selectionListBarManager;
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.selectionListBarManager;
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.selectionListBarManager;
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.selectionListBarManager;
            // 
            // PlannedProductionBarcodeSelectionForm
            // 
            this.ClientSize = new System.Drawing.Size(984, 560);
            this.Controls.Add(this.selectionListGridControl);
            this.Controls.Add(this.lineInfoGroupControl);
            this.Controls.Add(this.selectionRibbonControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "PlannedProductionBarcodeSelectionForm";
            this.Text = "Barkod Seçimi";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PlannedProductionBarcodeSelectionForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.selectionRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListBarManager)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl selectionRibbonControl;
        private DevExpress.XtraBars.BarButtonItem saveBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem exitBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage selectionRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup processRibbonPageGroup;
        private System.Windows.Forms.BindingSource selectionListBindingSource;
        private DevExpress.XtraEditors.GroupControl lineInfoGroupControl;
        private DevExpress.XtraEditors.LabelControl itemCaptionLabelControl;
        private DevExpress.XtraEditors.LabelControl itemCodeLabelControl;
        private DevExpress.XtraEditors.LabelControl itemNameLabelControl;
        private DevExpress.XtraEditors.LabelControl amountCaptionLabelControl;
        private DevExpress.XtraEditors.LabelControl amountLabelControl;
        private DevExpress.XtraGrid.GridControl selectionListGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView selectionListGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colBARCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colVARIANTCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colUNITCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colAVAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colINSAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colEXPIRATIONDATE;
        private DevExpress.XtraGrid.Columns.GridColumn colSPECODE;
        private DevExpress.XtraBars.BarManager selectionListBarManager;
        private DevExpress.XtraBars.Bar statusBar;
        private DevExpress.XtraBars.BarStaticItem rowCountBarStaticItem;
        private DevExpress.XtraBars.BarStaticItem totalAmountBarStaticItem;
        private DevExpress.XtraBars.BarButtonItem doDefaultDesignBarButtonItem;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
    }
}
