namespace Galdatix.Dralebex.Backoffice
{
    partial class InfoScreenDetailForm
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
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.saveBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.executeSqlBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.detailBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.infoScreenTypesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.headerPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.nameLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.nameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.screenTypeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.screenTypeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.isActiveCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.detailXtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.sqlXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.sqlMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.columnsXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.columnsGridControl = new DevExpress.XtraGrid.GridControl();
            this.columnsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSELECT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCOLUMNNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDISPLAYNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQUEUENR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWIDTH = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoScreenTypesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerPanelControl)).BeginInit();
            this.headerPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detailXtraTabControl)).BeginInit();
            this.detailXtraTabControl.SuspendLayout();
            this.sqlXtraTabPage.SuspendLayout();
            this.columnsXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.columnsGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnsGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.saveBarButtonItem,
            this.executeSqlBarButtonItem,
            this.exitBarButtonItem});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 4;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            // 
            // saveBarButtonItem
            // 
            this.saveBarButtonItem.Caption = "Kaydet";
            this.saveBarButtonItem.Id = 1;
            this.saveBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.save;
            this.saveBarButtonItem.Name = "saveBarButtonItem";
            this.saveBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.saveBarButtonItem_ItemClick);
            // 
            // executeSqlBarButtonItem
            // 
            this.executeSqlBarButtonItem.Caption = "Sorguyu Çalıştır";
            this.executeSqlBarButtonItem.Id = 2;
            this.executeSqlBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.refresh;
            this.executeSqlBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.executeSqlBarButtonItem.Name = "executeSqlBarButtonItem";
            this.executeSqlBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.executeSqlBarButtonItem_ItemClick);
            // 
            // exitBarButtonItem
            // 
            this.exitBarButtonItem.Caption = "Kapat";
            this.exitBarButtonItem.Id = 3;
            this.exitBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.exit;
            this.exitBarButtonItem.Name = "exitBarButtonItem";
            this.exitBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exitBarButtonItem_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.saveBarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.executeSqlBarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.exitBarButtonItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // detailBindingSource
            // 
            this.detailBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.INFOSCREEN);
            // 
            // infoScreenTypesBindingSource
            // 
            this.infoScreenTypesBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.INFOSCREEN_TYPE_NAME);
            // 
            // headerPanelControl
            // 
            this.headerPanelControl.Controls.Add(this.nameLabelControl);
            this.headerPanelControl.Controls.Add(this.nameTextEdit);
            this.headerPanelControl.Controls.Add(this.screenTypeLabelControl);
            this.headerPanelControl.Controls.Add(this.screenTypeLookUpEdit);
            this.headerPanelControl.Controls.Add(this.isActiveCheckEdit);
            this.headerPanelControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerPanelControl.Name = "headerPanelControl";
            this.headerPanelControl.Size = new System.Drawing.Size(800, 40);
            // 
            // nameLabelControl
            // 
            this.nameLabelControl.Location = new System.Drawing.Point(12, 13);
            this.nameLabelControl.Name = "nameLabelControl";
            this.nameLabelControl.Text = "Ekran Adı";
            // 
            // nameTextEdit
            // 
            this.nameTextEdit.Location = new System.Drawing.Point(90, 10);
            this.nameTextEdit.Name = "nameTextEdit";
            this.nameTextEdit.Size = new System.Drawing.Size(200, 20);
            this.nameTextEdit.TabIndex = 0;
            this.nameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "NAME", true));
            // 
            // screenTypeLabelControl
            // 
            this.screenTypeLabelControl.Location = new System.Drawing.Point(310, 13);
            this.screenTypeLabelControl.Name = "screenTypeLabelControl";
            this.screenTypeLabelControl.Text = "Ekran Tipi";
            // 
            // screenTypeLookUpEdit
            // 
            this.screenTypeLookUpEdit.Location = new System.Drawing.Point(380, 10);
            this.screenTypeLookUpEdit.Name = "screenTypeLookUpEdit";
            this.screenTypeLookUpEdit.Size = new System.Drawing.Size(150, 20);
            this.screenTypeLookUpEdit.TabIndex = 1;
            this.screenTypeLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "SCREENTYPE", true));
            this.screenTypeLookUpEdit.Properties.DataSource = this.infoScreenTypesBindingSource;
            this.screenTypeLookUpEdit.Properties.DisplayMember = "NAME";
            this.screenTypeLookUpEdit.Properties.ValueMember = "SCREENTYPE";
            this.screenTypeLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NAME", "Ekran Tipi")});
            // 
            // isActiveCheckEdit
            // 
            this.isActiveCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "ISACTIVE", true));
            this.isActiveCheckEdit.Location = new System.Drawing.Point(550, 10);
            this.isActiveCheckEdit.Name = "isActiveCheckEdit";
            this.isActiveCheckEdit.Properties.Caption = "Aktif";
            this.isActiveCheckEdit.TabIndex = 2;
            // 
            // detailXtraTabControl
            // 
            this.detailXtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailXtraTabControl.Name = "detailXtraTabControl";
            this.detailXtraTabControl.SelectedTabPage = this.sqlXtraTabPage;
            this.detailXtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.sqlXtraTabPage,
            this.columnsXtraTabPage});
            // 
            // sqlXtraTabPage
            // 
            this.sqlXtraTabPage.Controls.Add(this.sqlMemoEdit);
            this.sqlXtraTabPage.Name = "sqlXtraTabPage";
            this.sqlXtraTabPage.Text = "SQL";
            // 
            // sqlMemoEdit
            // 
            this.sqlMemoEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "SQL", true));
            this.sqlMemoEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sqlMemoEdit.Name = "sqlMemoEdit";
            // 
            // columnsXtraTabPage
            // 
            this.columnsXtraTabPage.Controls.Add(this.columnsGridControl);
            this.columnsXtraTabPage.Name = "columnsXtraTabPage";
            this.columnsXtraTabPage.Text = "Kolonlar";
            // 
            // columnsGridControl
            // 
            this.columnsGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.columnsGridControl.MainView = this.columnsGridView;
            this.columnsGridControl.Name = "columnsGridControl";
            this.columnsGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.columnsGridView});
            // 
            // columnsGridView
            // 
            this.columnsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSELECT,
            this.colCOLUMNNAME,
            this.colDISPLAYNAME,
            this.colQUEUENR,
            this.colWIDTH});
            this.columnsGridView.GridControl = this.columnsGridControl;
            this.columnsGridView.Name = "columnsGridView";
            this.columnsGridView.OptionsBehavior.Editable = true;
            this.columnsGridView.OptionsView.ShowGroupPanel = false;
            // 
            // colSELECT
            // 
            this.colSELECT.Caption = "Seç";
            this.colSELECT.FieldName = "SELECT";
            this.colSELECT.Name = "colSELECT";
            this.colSELECT.Visible = true;
            this.colSELECT.VisibleIndex = 0;
            // 
            // colCOLUMNNAME
            // 
            this.colCOLUMNNAME.Caption = "Kolon";
            this.colCOLUMNNAME.FieldName = "COLUMNNAME";
            this.colCOLUMNNAME.Name = "colCOLUMNNAME";
            this.colCOLUMNNAME.OptionsColumn.AllowEdit = false;
            this.colCOLUMNNAME.Visible = true;
            this.colCOLUMNNAME.VisibleIndex = 1;
            // 
            // colDISPLAYNAME
            // 
            this.colDISPLAYNAME.Caption = "Görünen Ad";
            this.colDISPLAYNAME.FieldName = "DISPLAYNAME";
            this.colDISPLAYNAME.Name = "colDISPLAYNAME";
            this.colDISPLAYNAME.Visible = true;
            this.colDISPLAYNAME.VisibleIndex = 2;
            // 
            // colQUEUENR
            // 
            this.colQUEUENR.Caption = "Sıra";
            this.colQUEUENR.FieldName = "QUEUENR";
            this.colQUEUENR.Name = "colQUEUENR";
            this.colQUEUENR.Visible = true;
            this.colQUEUENR.VisibleIndex = 3;
            // 
            // colWIDTH
            // 
            this.colWIDTH.Caption = "Genişlik";
            this.colWIDTH.FieldName = "WIDTH";
            this.colWIDTH.Name = "colWIDTH";
            this.colWIDTH.Visible = true;
            this.colWIDTH.VisibleIndex = 4;
            // 
            // InfoScreenDetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.detailXtraTabControl);
            this.Controls.Add(this.headerPanelControl);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "InfoScreenDetailForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "El Terminali Bilgi Ekranı";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.InfoScreenDetailForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoScreenTypesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerPanelControl)).EndInit();
            this.headerPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.detailXtraTabControl)).EndInit();
            this.detailXtraTabControl.ResumeLayout(false);
            this.sqlXtraTabPage.ResumeLayout(false);
            this.columnsXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.columnsGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnsGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem saveBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem executeSqlBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem exitBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private System.Windows.Forms.BindingSource detailBindingSource;
        private System.Windows.Forms.BindingSource infoScreenTypesBindingSource;
        private DevExpress.XtraEditors.PanelControl headerPanelControl;
        private DevExpress.XtraEditors.LabelControl nameLabelControl;
        private DevExpress.XtraEditors.TextEdit nameTextEdit;
        private DevExpress.XtraEditors.LabelControl screenTypeLabelControl;
        private DevExpress.XtraEditors.LookUpEdit screenTypeLookUpEdit;
        private DevExpress.XtraEditors.CheckEdit isActiveCheckEdit;
        private DevExpress.XtraTab.XtraTabControl detailXtraTabControl;
        private DevExpress.XtraTab.XtraTabPage sqlXtraTabPage;
        private DevExpress.XtraEditors.MemoEdit sqlMemoEdit;
        private DevExpress.XtraTab.XtraTabPage columnsXtraTabPage;
        private DevExpress.XtraGrid.GridControl columnsGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView columnsGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colSELECT;
        private DevExpress.XtraGrid.Columns.GridColumn colCOLUMNNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colDISPLAYNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colQUEUENR;
        private DevExpress.XtraGrid.Columns.GridColumn colWIDTH;
    }
}
