namespace Galdatix.Dralebex.Backoffice
{
    partial class VariantLineSelectionForm<TEntity>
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
            this.acceptBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.cancelBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.selectionRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.processRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.selectionListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.variantcharListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.variantListGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.searchTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.selectionListGridControl = new DevExpress.XtraGrid.GridControl();
            this.selectionListGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colVARIANTCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVARIANTNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUNITCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.variantInfoGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.itemCaptionLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.itemCodeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.itemNameLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.variantCaptionLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.variantCodeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.variantNameLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.variantcharListGridControl = new DevExpress.XtraGrid.GridControl();
            this.variantcharListGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCHARNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCHARVALUECODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCHARVALUENAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.selectionListBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.statusBar = new DevExpress.XtraBars.Bar();
            this.rowCountBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.doDefaultDesignBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.selectionRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.variantcharListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.variantcharListGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.variantcharListGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListBarManager)).BeginInit();
            this.SuspendLayout();
            // 
            // selectionRibbonControl
            // 
            this.selectionRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.acceptBarButtonItem,
            this.cancelBarButtonItem});
            this.selectionRibbonControl.Name = "selectionRibbonControl";
            this.selectionRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.selectionRibbonPage});
            this.selectionRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.selectionRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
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
            this.selectionRibbonPage.Text = "Varyant Listesi - Seç";
            // 
            // processRibbonPageGroup
            // 
            this.processRibbonPageGroup.ItemLinks.Add(this.acceptBarButtonItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.cancelBarButtonItem);
            this.processRibbonPageGroup.Name = "processRibbonPageGroup";
            this.processRibbonPageGroup.Text = "İşlemler";
            // 
            // splitContainerControl
            // 
            this.splitContainerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl.Name = "splitContainerControl";
            this.splitContainerControl.Panel1.Controls.Add(this.variantListGroupControl);
            this.splitContainerControl.Panel2.Controls.Add(this.variantInfoGroupControl);
            this.splitContainerControl.SplitterPosition = 640;
            // 
            // variantListGroupControl
            // 
            this.variantListGroupControl.Controls.Add(this.selectionListGridControl);
            this.variantListGroupControl.Controls.Add(this.searchTextEdit);
            this.variantListGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.variantListGroupControl.Name = "variantListGroupControl";
            this.variantListGroupControl.Text = "Varyantlar";
            // 
            // searchTextEdit
            // 
            this.searchTextEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.searchTextEdit.Name = "searchTextEdit";
            this.searchTextEdit.EditValueChanged += new System.EventHandler(this.searchTextEdit_EditValueChanged);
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
            this.colVARIANTCODE,
            this.colVARIANTNAME,
            this.colUNITCODE,
            this.colAMOUNT});
            this.selectionListGridView.GridControl = this.selectionListGridControl;
            this.selectionListGridView.Name = "selectionListGridView";
            this.selectionListGridView.OptionsView.ShowAutoFilterRow = true;
            this.selectionListGridView.OptionsView.ShowGroupPanel = false;
            this.selectionListGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.selectionListGridView_FocusedRowChanged);
            this.selectionListGridView.RowCountChanged += new System.EventHandler(this.selectionListGridView_RowCountChanged);
            // 
            // colVARIANTCODE
            // 
            this.colVARIANTCODE.Caption = "Kodu";
            this.colVARIANTCODE.FieldName = "VARIANTCODE";
            this.colVARIANTCODE.Name = "colVARIANTCODE";
            this.colVARIANTCODE.OptionsColumn.AllowEdit = false;
            this.colVARIANTCODE.Visible = true;
            this.colVARIANTCODE.VisibleIndex = 1;
            // 
            // colVARIANTNAME
            // 
            this.colVARIANTNAME.Caption = "Adı";
            this.colVARIANTNAME.FieldName = "VARIANTNAME";
            this.colVARIANTNAME.Name = "colVARIANTNAME";
            this.colVARIANTNAME.OptionsColumn.AllowEdit = false;
            this.colVARIANTNAME.Visible = true;
            this.colVARIANTNAME.VisibleIndex = 2;
            // 
            // colUNITCODE
            // 
            this.colUNITCODE.Caption = "Birim";
            this.colUNITCODE.FieldName = "UNITCODE";
            this.colUNITCODE.Name = "colUNITCODE";
            this.colUNITCODE.OptionsColumn.AllowEdit = false;
            this.colUNITCODE.Visible = true;
            this.colUNITCODE.VisibleIndex = 3;
            // 
            // colAMOUNT
            // 
            this.colAMOUNT.Caption = "Miktar";
            this.colAMOUNT.DisplayFormat.FormatString = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.colAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAMOUNT.FieldName = "AMOUNT";
            this.colAMOUNT.Name = "colAMOUNT";
            this.colAMOUNT.OptionsColumn.AllowEdit = false;
            this.colAMOUNT.Visible = true;
            this.colAMOUNT.VisibleIndex = 4;
            // 
            // variantInfoGroupControl
            // 
            this.variantInfoGroupControl.Controls.Add(this.itemCaptionLabelControl);
            this.variantInfoGroupControl.Controls.Add(this.itemCodeLabelControl);
            this.variantInfoGroupControl.Controls.Add(this.itemNameLabelControl);
            this.variantInfoGroupControl.Controls.Add(this.variantCaptionLabelControl);
            this.variantInfoGroupControl.Controls.Add(this.variantCodeLabelControl);
            this.variantInfoGroupControl.Controls.Add(this.variantNameLabelControl);
            this.variantInfoGroupControl.Controls.Add(this.variantcharListGridControl);
            this.variantInfoGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.variantInfoGroupControl.Name = "variantInfoGroupControl";
            this.variantInfoGroupControl.Text = "Varyant Bilgileri";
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
            this.itemNameLabelControl.Location = new System.Drawing.Point(90, 48);
            this.itemNameLabelControl.Name = "itemNameLabelControl";
            this.itemNameLabelControl.Text = "";
            // 
            // variantCaptionLabelControl
            // 
            this.variantCaptionLabelControl.Location = new System.Drawing.Point(8, 72);
            this.variantCaptionLabelControl.Name = "variantCaptionLabelControl";
            this.variantCaptionLabelControl.Text = "Varyant";
            // 
            // variantCodeLabelControl
            // 
            this.variantCodeLabelControl.Location = new System.Drawing.Point(90, 72);
            this.variantCodeLabelControl.Name = "variantCodeLabelControl";
            this.variantCodeLabelControl.Text = "";
            // 
            // variantNameLabelControl
            // 
            this.variantNameLabelControl.Location = new System.Drawing.Point(90, 92);
            this.variantNameLabelControl.Name = "variantNameLabelControl";
            this.variantNameLabelControl.Text = "";
            // 
            // variantcharListGridControl
            // 
            this.variantcharListGridControl.DataSource = this.variantcharListBindingSource;
            this.variantcharListGridControl.Location = new System.Drawing.Point(2, 120);
            this.variantcharListGridControl.MainView = this.variantcharListGridView;
            this.variantcharListGridControl.Name = "variantcharListGridControl";
            this.variantcharListGridControl.Size = new System.Drawing.Size(330, 300);
            this.variantcharListGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.variantcharListGridView});
            // 
            // variantcharListGridView
            // 
            this.variantcharListGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCHARNAME,
            this.colCHARVALUECODE,
            this.colCHARVALUENAME});
            this.variantcharListGridView.GridControl = this.variantcharListGridControl;
            this.variantcharListGridView.Name = "variantcharListGridView";
            this.variantcharListGridView.OptionsView.ShowGroupPanel = false;
            // 
            // colCHARNAME
            // 
            this.colCHARNAME.Caption = "Özellik";
            this.colCHARNAME.FieldName = "NAME";
            this.colCHARNAME.Name = "colCHARNAME";
            this.colCHARNAME.OptionsColumn.AllowEdit = false;
            this.colCHARNAME.Visible = true;
            this.colCHARNAME.VisibleIndex = 0;
            // 
            // colCHARVALUECODE
            // 
            this.colCHARVALUECODE.Caption = "Değer Kodu";
            this.colCHARVALUECODE.FieldName = "VALUECODE";
            this.colCHARVALUECODE.Name = "colCHARVALUECODE";
            this.colCHARVALUECODE.OptionsColumn.AllowEdit = false;
            this.colCHARVALUECODE.Visible = true;
            this.colCHARVALUECODE.VisibleIndex = 1;
            // 
            // colCHARVALUENAME
            // 
            this.colCHARVALUENAME.Caption = "Değer";
            this.colCHARVALUENAME.FieldName = "VALUENAME";
            this.colCHARVALUENAME.Name = "colCHARVALUENAME";
            this.colCHARVALUENAME.OptionsColumn.AllowEdit = false;
            this.colCHARVALUENAME.Visible = true;
            this.colCHARVALUENAME.VisibleIndex = 2;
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
            this.doDefaultDesignBarButtonItem});
            this.selectionListBarManager.StatusBar = this.statusBar;
            // 
            // statusBar
            // 
            this.statusBar.BarName = "Status bar";
            this.statusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.statusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.rowCountBarStaticItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.doDefaultDesignBarButtonItem)});
            this.statusBar.Text = "Status bar";
            // 
            // rowCountBarStaticItem
            // 
            this.rowCountBarStaticItem.Caption = "Kayıt Sayısı : ";
            this.rowCountBarStaticItem.Id = 3;
            this.rowCountBarStaticItem.Name = "rowCountBarStaticItem";
            // 
            // doDefaultDesignBarButtonItem
            // 
            this.doDefaultDesignBarButtonItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.doDefaultDesignBarButtonItem.Caption = "Varsayılan Tasarım";
            this.doDefaultDesignBarButtonItem.Id = 4;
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
            // VariantLineSelectionForm
            // 
            this.ClientSize = new System.Drawing.Size(984, 560);
            this.Controls.Add(this.splitContainerControl);
            this.Controls.Add(this.selectionRibbonControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "VariantLineSelectionForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.VariantLineSelectionForm_FormClosed);
            this.Shown += new System.EventHandler(this.VariantLineSelectionForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.selectionRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.variantcharListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.variantcharListGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.variantcharListGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionListBarManager)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl selectionRibbonControl;
        private DevExpress.XtraBars.BarButtonItem acceptBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem cancelBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage selectionRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup processRibbonPageGroup;
        private System.Windows.Forms.BindingSource selectionListBindingSource;
        private System.Windows.Forms.BindingSource variantcharListBindingSource;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl;
        private DevExpress.XtraEditors.GroupControl variantListGroupControl;
        private DevExpress.XtraEditors.TextEdit searchTextEdit;
        private DevExpress.XtraGrid.GridControl selectionListGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView selectionListGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colVARIANTCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colVARIANTNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colUNITCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colAMOUNT;
        private DevExpress.XtraEditors.GroupControl variantInfoGroupControl;
        private DevExpress.XtraEditors.LabelControl itemCaptionLabelControl;
        private DevExpress.XtraEditors.LabelControl itemCodeLabelControl;
        private DevExpress.XtraEditors.LabelControl itemNameLabelControl;
        private DevExpress.XtraEditors.LabelControl variantCaptionLabelControl;
        private DevExpress.XtraEditors.LabelControl variantCodeLabelControl;
        private DevExpress.XtraEditors.LabelControl variantNameLabelControl;
        private DevExpress.XtraGrid.GridControl variantcharListGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView variantcharListGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colCHARNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colCHARVALUECODE;
        private DevExpress.XtraGrid.Columns.GridColumn colCHARVALUENAME;
        private DevExpress.XtraBars.BarManager selectionListBarManager;
        private DevExpress.XtraBars.Bar statusBar;
        private DevExpress.XtraBars.BarStaticItem rowCountBarStaticItem;
        private DevExpress.XtraBars.BarButtonItem doDefaultDesignBarButtonItem;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
    }
}
