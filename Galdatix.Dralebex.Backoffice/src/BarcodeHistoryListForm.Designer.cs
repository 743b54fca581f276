namespace Galdatix.Dralebex.Backoffice
{
    partial class BarcodeHistoryListForm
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
            this.findBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barcodePanelControl = new DevExpress.XtraEditors.PanelControl();
            this.barcodeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.barcodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.infoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.infoGridControl = new DevExpress.XtraGrid.GridControl();
            this.infoGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.detailXtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.historyXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.historyGridControl = new DevExpress.XtraGrid.GridControl();
            this.historyGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.locationXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.locationGridControl = new DevExpress.XtraGrid.GridControl();
            this.locationGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.unitsXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.unitsGridControl = new DevExpress.XtraGrid.GridControl();
            this.unitsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodePanelControl)).BeginInit();
            this.barcodePanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailXtraTabControl)).BeginInit();
            this.detailXtraTabControl.SuspendLayout();
            this.historyXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.historyGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.historyGridView)).BeginInit();
            this.locationXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.locationGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationGridView)).BeginInit();
            this.unitsXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.unitsGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitsGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.findBarButtonItem,
            this.exitBarButtonItem});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 3;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            // 
            // findBarButtonItem
            // 
            this.findBarButtonItem.Caption = "Bul";
            this.findBarButtonItem.Id = 1;
            this.findBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.search24x24;
            this.findBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.findBarButtonItem.Name = "findBarButtonItem";
            this.findBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.findBarButtonItem_ItemClick);
            // 
            // exitBarButtonItem
            // 
            this.exitBarButtonItem.Caption = "Kapat";
            this.exitBarButtonItem.Id = 2;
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
            this.ribbonPageGroup1.ItemLinks.Add(this.findBarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.exitBarButtonItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // barcodePanelControl
            // 
            this.barcodePanelControl.Controls.Add(this.barcodeLabelControl);
            this.barcodePanelControl.Controls.Add(this.barcodeTextEdit);
            this.barcodePanelControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.barcodePanelControl.Name = "barcodePanelControl";
            this.barcodePanelControl.Size = new System.Drawing.Size(900, 40);
            // 
            // barcodeLabelControl
            // 
            this.barcodeLabelControl.Location = new System.Drawing.Point(12, 13);
            this.barcodeLabelControl.Name = "barcodeLabelControl";
            this.barcodeLabelControl.Text = "Barkod";
            // 
            // barcodeTextEdit
            // 
            this.barcodeTextEdit.Location = new System.Drawing.Point(70, 10);
            this.barcodeTextEdit.Name = "barcodeTextEdit";
            this.barcodeTextEdit.Size = new System.Drawing.Size(250, 20);
            this.barcodeTextEdit.TabIndex = 0;
            this.barcodeTextEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.barcodeTextEdit_KeyUp);
            // 
            // infoBindingSource
            // 
            this.infoBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.PRO_LABEL_STATE);
            // 
            // infoGridControl
            // 
            this.infoGridControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.infoGridControl.DataSource = this.infoBindingSource;
            this.infoGridControl.MainView = this.infoGridView;
            this.infoGridControl.Name = "infoGridControl";
            this.infoGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.infoGridView});
            this.infoGridControl.Size = new System.Drawing.Size(900, 80);
            // 
            // infoGridView
            // 
            this.infoGridView.GridControl = this.infoGridControl;
            this.infoGridView.Name = "infoGridView";
            this.infoGridView.OptionsBehavior.Editable = false;
            this.infoGridView.OptionsView.ShowGroupPanel = false;
            // 
            // detailXtraTabControl
            // 
            this.detailXtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailXtraTabControl.Name = "detailXtraTabControl";
            this.detailXtraTabControl.SelectedTabPage = this.historyXtraTabPage;
            this.detailXtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.historyXtraTabPage,
            this.locationXtraTabPage,
            this.unitsXtraTabPage});
            // 
            // historyXtraTabPage
            // 
            this.historyXtraTabPage.Controls.Add(this.historyGridControl);
            this.historyXtraTabPage.Name = "historyXtraTabPage";
            this.historyXtraTabPage.Text = "Tarihçe";
            // 
            // historyGridControl
            // 
            this.historyGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.historyGridControl.MainView = this.historyGridView;
            this.historyGridControl.Name = "historyGridControl";
            this.historyGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.historyGridView});
            // 
            // historyGridView
            // 
            this.historyGridView.GridControl = this.historyGridControl;
            this.historyGridView.Name = "historyGridView";
            this.historyGridView.OptionsBehavior.Editable = false;
            this.historyGridView.OptionsView.ShowGroupPanel = false;
            // 
            // locationXtraTabPage
            // 
            this.locationXtraTabPage.Controls.Add(this.locationGridControl);
            this.locationXtraTabPage.Name = "locationXtraTabPage";
            this.locationXtraTabPage.Text = "Lokasyonlar";
            // 
            // locationGridControl
            // 
            this.locationGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.locationGridControl.MainView = this.locationGridView;
            this.locationGridControl.Name = "locationGridControl";
            this.locationGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.locationGridView});
            // 
            // locationGridView
            // 
            this.locationGridView.GridControl = this.locationGridControl;
            this.locationGridView.Name = "locationGridView";
            this.locationGridView.OptionsBehavior.Editable = false;
            this.locationGridView.OptionsView.ShowGroupPanel = false;
            // 
            // unitsXtraTabPage
            // 
            this.unitsXtraTabPage.Controls.Add(this.unitsGridControl);
            this.unitsXtraTabPage.Name = "unitsXtraTabPage";
            this.unitsXtraTabPage.Text = "Birimler";
            // 
            // unitsGridControl
            // 
            this.unitsGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.unitsGridControl.MainView = this.unitsGridView;
            this.unitsGridControl.Name = "unitsGridControl";
            this.unitsGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.unitsGridView});
            // 
            // unitsGridView
            // 
            this.unitsGridView.GridControl = this.unitsGridControl;
            this.unitsGridView.Name = "unitsGridView";
            this.unitsGridView.OptionsBehavior.Editable = false;
            this.unitsGridView.OptionsView.ShowGroupPanel = false;
            // 
            // BarcodeHistoryListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 550);
            this.Controls.Add(this.detailXtraTabControl);
            this.Controls.Add(this.infoGridControl);
            this.Controls.Add(this.barcodePanelControl);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "BarcodeHistoryListForm";
            this.Text = "Barkod Tarihçe";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.BarcodeHistoryListForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodePanelControl)).EndInit();
            this.barcodePanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.infoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailXtraTabControl)).EndInit();
            this.detailXtraTabControl.ResumeLayout(false);
            this.historyXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.historyGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.historyGridView)).EndInit();
            this.locationXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.locationGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationGridView)).EndInit();
            this.unitsXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.unitsGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitsGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem findBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem exitBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraEditors.PanelControl barcodePanelControl;
        private DevExpress.XtraEditors.LabelControl barcodeLabelControl;
        private DevExpress.XtraEditors.TextEdit barcodeTextEdit;
        private System.Windows.Forms.BindingSource infoBindingSource;
        private DevExpress.XtraGrid.GridControl infoGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView infoGridView;
        private DevExpress.XtraTab.XtraTabControl detailXtraTabControl;
        private DevExpress.XtraTab.XtraTabPage historyXtraTabPage;
        private DevExpress.XtraGrid.GridControl historyGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView historyGridView;
        private DevExpress.XtraTab.XtraTabPage locationXtraTabPage;
        private DevExpress.XtraGrid.GridControl locationGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView locationGridView;
        private DevExpress.XtraTab.XtraTabPage unitsXtraTabPage;
        private DevExpress.XtraGrid.GridControl unitsGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView unitsGridView;
    }
}
