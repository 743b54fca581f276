namespace Galdatix.Dralebex.Backoffice
{
    partial class ClientReservationForm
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
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.clientRezervationBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.rezervationRuptureBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ruptureBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.reservationXtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.barcodeXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.barcodePanelControl = new DevExpress.XtraEditors.PanelControl();
            this.barcodeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.barcodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.clientBarcodeRevLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.clientBarcodeRevButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.orderLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.orderButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.barcodeGridControl = new DevExpress.XtraGrid.GridControl();
            this.barcodeGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clientXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.clientPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.clientFindLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.clientFindButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.clientRevLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.clientRevButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.clientGridControl = new DevExpress.XtraGrid.GridControl();
            this.clientGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.itemXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.itemPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.itemLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.itemButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.clientItemRevLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.clientItemRevButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.itemGridControl = new DevExpress.XtraGrid.GridControl();
            this.itemGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reservationXtraTabControl)).BeginInit();
            this.reservationXtraTabControl.SuspendLayout();
            this.barcodeXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barcodePanelControl)).BeginInit();
            this.barcodePanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeGridView)).BeginInit();
            this.clientXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanelControl)).BeginInit();
            this.clientPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clientGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientGridView)).BeginInit();
            this.itemXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itemPanelControl)).BeginInit();
            this.itemPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itemGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.clientRezervationBarButtonItem,
            this.rezervationRuptureBarButtonItem,
            this.ruptureBarButtonItem,
            this.exitBarButtonItem});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 5;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            // 
            // clientRezervationBarButtonItem
            // 
            this.clientRezervationBarButtonItem.Caption = "Rezervasyon Değiştir";
            this.clientRezervationBarButtonItem.Id = 1;
            this.clientRezervationBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add_link;
            this.clientRezervationBarButtonItem.Name = "clientRezervationBarButtonItem";
            this.clientRezervationBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.clientRezervationBarButtonItem_ItemClick);
            // 
            // rezervationRuptureBarButtonItem
            // 
            this.rezervationRuptureBarButtonItem.Caption = "Rezervasyon Bağını Kopar";
            this.rezervationRuptureBarButtonItem.Id = 2;
            this.rezervationRuptureBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.remove_link;
            this.rezervationRuptureBarButtonItem.Name = "rezervationRuptureBarButtonItem";
            this.rezervationRuptureBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rezervationRuptureBarButtonItem_ItemClick);
            // 
            // ruptureBarButtonItem
            // 
            this.ruptureBarButtonItem.Caption = "Emir Bağını Kopar";
            this.ruptureBarButtonItem.Id = 3;
            this.ruptureBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.remove_link;
            this.ruptureBarButtonItem.Name = "ruptureBarButtonItem";
            this.ruptureBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ruptureBarButtonItem_ItemClick);
            // 
            // exitBarButtonItem
            // 
            this.exitBarButtonItem.Caption = "Kapat";
            this.exitBarButtonItem.Id = 4;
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
            this.ribbonPageGroup1.ItemLinks.Add(this.clientRezervationBarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.rezervationRuptureBarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.ruptureBarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.exitBarButtonItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // reservationXtraTabControl
            // 
            this.reservationXtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reservationXtraTabControl.Name = "reservationXtraTabControl";
            this.reservationXtraTabControl.SelectedTabPage = this.barcodeXtraTabPage;
            this.reservationXtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.barcodeXtraTabPage,
            this.clientXtraTabPage,
            this.itemXtraTabPage});
            // 
            // barcodeXtraTabPage
            // 
            this.barcodeXtraTabPage.Controls.Add(this.barcodeGridControl);
            this.barcodeXtraTabPage.Controls.Add(this.barcodePanelControl);
            this.barcodeXtraTabPage.Name = "barcodeXtraTabPage";
            this.barcodeXtraTabPage.Text = "Barkod";
            // 
            // barcodePanelControl
            // 
            this.barcodePanelControl.Controls.Add(this.barcodeLabelControl);
            this.barcodePanelControl.Controls.Add(this.barcodeTextEdit);
            this.barcodePanelControl.Controls.Add(this.clientBarcodeRevLabelControl);
            this.barcodePanelControl.Controls.Add(this.clientBarcodeRevButtonEdit);
            this.barcodePanelControl.Controls.Add(this.orderLabelControl);
            this.barcodePanelControl.Controls.Add(this.orderButtonEdit);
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
            this.barcodeTextEdit.Location = new System.Drawing.Point(60, 10);
            this.barcodeTextEdit.Name = "barcodeTextEdit";
            this.barcodeTextEdit.Size = new System.Drawing.Size(150, 20);
            this.barcodeTextEdit.TabIndex = 0;
            this.barcodeTextEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.barcodeTextEdit_KeyUp);
            // 
            // clientBarcodeRevLabelControl
            // 
            this.clientBarcodeRevLabelControl.Location = new System.Drawing.Point(230, 13);
            this.clientBarcodeRevLabelControl.Name = "clientBarcodeRevLabelControl";
            this.clientBarcodeRevLabelControl.Text = "Yeni Cari";
            // 
            // clientBarcodeRevButtonEdit
            // 
            this.clientBarcodeRevButtonEdit.Location = new System.Drawing.Point(290, 10);
            this.clientBarcodeRevButtonEdit.Name = "clientBarcodeRevButtonEdit";
            this.clientBarcodeRevButtonEdit.Size = new System.Drawing.Size(150, 20);
            this.clientBarcodeRevButtonEdit.TabIndex = 1;
            this.clientBarcodeRevButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.clientBarcodeRevButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.clientBarcodeRevButtonEdit_ButtonClick);
            this.clientBarcodeRevButtonEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.clientBarcodeRevButtonEdit_KeyUp);
            // 
            // orderLabelControl
            // 
            this.orderLabelControl.Location = new System.Drawing.Point(460, 13);
            this.orderLabelControl.Name = "orderLabelControl";
            this.orderLabelControl.Text = "Emir";
            // 
            // orderButtonEdit
            // 
            this.orderButtonEdit.Location = new System.Drawing.Point(500, 10);
            this.orderButtonEdit.Name = "orderButtonEdit";
            this.orderButtonEdit.Size = new System.Drawing.Size(150, 20);
            this.orderButtonEdit.TabIndex = 2;
            this.orderButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.orderButtonEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.orderButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.orderButtonEdit_ButtonClick);
            // 
            // barcodeGridControl
            // 
            this.barcodeGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.barcodeGridControl.MainView = this.barcodeGridView;
            this.barcodeGridControl.Name = "barcodeGridControl";
            this.barcodeGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.barcodeGridView});
            // 
            // barcodeGridView
            // 
            this.barcodeGridView.GridControl = this.barcodeGridControl;
            this.barcodeGridView.Name = "barcodeGridView";
            this.barcodeGridView.OptionsBehavior.Editable = false;
            this.barcodeGridView.OptionsView.ShowGroupPanel = false;
            // 
            // clientXtraTabPage
            // 
            this.clientXtraTabPage.Controls.Add(this.clientGridControl);
            this.clientXtraTabPage.Controls.Add(this.clientPanelControl);
            this.clientXtraTabPage.Name = "clientXtraTabPage";
            this.clientXtraTabPage.Text = "Cari";
            // 
            // clientPanelControl
            // 
            this.clientPanelControl.Controls.Add(this.clientFindLabelControl);
            this.clientPanelControl.Controls.Add(this.clientFindButtonEdit);
            this.clientPanelControl.Controls.Add(this.clientRevLabelControl);
            this.clientPanelControl.Controls.Add(this.clientRevButtonEdit);
            this.clientPanelControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.clientPanelControl.Name = "clientPanelControl";
            this.clientPanelControl.Size = new System.Drawing.Size(900, 40);
            // 
            // clientFindLabelControl
            // 
            this.clientFindLabelControl.Location = new System.Drawing.Point(12, 13);
            this.clientFindLabelControl.Name = "clientFindLabelControl";
            this.clientFindLabelControl.Text = "Cari";
            // 
            // clientFindButtonEdit
            // 
            this.clientFindButtonEdit.Location = new System.Drawing.Point(60, 10);
            this.clientFindButtonEdit.Name = "clientFindButtonEdit";
            this.clientFindButtonEdit.Size = new System.Drawing.Size(150, 20);
            this.clientFindButtonEdit.TabIndex = 0;
            this.clientFindButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.clientFindButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.clientFindButtonEdit_ButtonClick);
            this.clientFindButtonEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.clientFindButtonEdit_KeyUp);
            // 
            // clientRevLabelControl
            // 
            this.clientRevLabelControl.Location = new System.Drawing.Point(230, 13);
            this.clientRevLabelControl.Name = "clientRevLabelControl";
            this.clientRevLabelControl.Text = "Yeni Cari";
            // 
            // clientRevButtonEdit
            // 
            this.clientRevButtonEdit.Location = new System.Drawing.Point(290, 10);
            this.clientRevButtonEdit.Name = "clientRevButtonEdit";
            this.clientRevButtonEdit.Size = new System.Drawing.Size(150, 20);
            this.clientRevButtonEdit.TabIndex = 1;
            this.clientRevButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.clientRevButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.clientRevButtonEdit_ButtonClick);
            this.clientRevButtonEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.clientRevButtonEdit_KeyUp);
            // 
            // clientGridControl
            // 
            this.clientGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clientGridControl.MainView = this.clientGridView;
            this.clientGridControl.Name = "clientGridControl";
            this.clientGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.clientGridView});
            // 
            // clientGridView
            // 
            this.clientGridView.GridControl = this.clientGridControl;
            this.clientGridView.Name = "clientGridView";
            this.clientGridView.OptionsBehavior.Editable = false;
            this.clientGridView.OptionsView.ShowGroupPanel = false;
            // 
            // itemXtraTabPage
            // 
            this.itemXtraTabPage.Controls.Add(this.itemGridControl);
            this.itemXtraTabPage.Controls.Add(this.itemPanelControl);
            this.itemXtraTabPage.Name = "itemXtraTabPage";
            this.itemXtraTabPage.Text = "Malzeme";
            // 
            // itemPanelControl
            // 
            this.itemPanelControl.Controls.Add(this.itemLabelControl);
            this.itemPanelControl.Controls.Add(this.itemButtonEdit);
            this.itemPanelControl.Controls.Add(this.clientItemRevLabelControl);
            this.itemPanelControl.Controls.Add(this.clientItemRevButtonEdit);
            this.itemPanelControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.itemPanelControl.Name = "itemPanelControl";
            this.itemPanelControl.Size = new System.Drawing.Size(900, 40);
            // 
            // itemLabelControl
            // 
            this.itemLabelControl.Location = new System.Drawing.Point(12, 13);
            this.itemLabelControl.Name = "itemLabelControl";
            this.itemLabelControl.Text = "Malzeme";
            // 
            // itemButtonEdit
            // 
            this.itemButtonEdit.Location = new System.Drawing.Point(60, 10);
            this.itemButtonEdit.Name = "itemButtonEdit";
            this.itemButtonEdit.Size = new System.Drawing.Size(150, 20);
            this.itemButtonEdit.TabIndex = 0;
            this.itemButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.itemButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.itemButtonEdit_ButtonClick);
            this.itemButtonEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.itemButtonEdit_KeyUp);
            // 
            // clientItemRevLabelControl
            // 
            this.clientItemRevLabelControl.Location = new System.Drawing.Point(230, 13);
            this.clientItemRevLabelControl.Name = "clientItemRevLabelControl";
            this.clientItemRevLabelControl.Text = "Yeni Cari";
            // 
            // clientItemRevButtonEdit
            // 
            this.clientItemRevButtonEdit.Location = new System.Drawing.Point(290, 10);
            this.clientItemRevButtonEdit.Name = "clientItemRevButtonEdit";
            this.clientItemRevButtonEdit.Size = new System.Drawing.Size(150, 20);
            this.clientItemRevButtonEdit.TabIndex = 1;
            this.clientItemRevButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.clientItemRevButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.clientItemRevButtonEdit_ButtonClick);
            this.clientItemRevButtonEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.clientItemRevButtonEdit_KeyUp);
            // 
            // itemGridControl
            // 
            this.itemGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemGridControl.MainView = this.itemGridView;
            this.itemGridControl.Name = "itemGridControl";
            this.itemGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.itemGridView});
            // 
            // itemGridView
            // 
            this.itemGridView.GridControl = this.itemGridControl;
            this.itemGridView.Name = "itemGridView";
            this.itemGridView.OptionsBehavior.Editable = false;
            this.itemGridView.OptionsView.ShowGroupPanel = false;
            // 
            // ClientReservationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 550);
            this.Controls.Add(this.reservationXtraTabControl);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "ClientReservationForm";
            this.Text = "Rezervasyon Değiştir";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ClientReservationForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reservationXtraTabControl)).EndInit();
            this.reservationXtraTabControl.ResumeLayout(false);
            this.barcodeXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barcodePanelControl)).EndInit();
            this.barcodePanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barcodeGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeGridView)).EndInit();
            this.clientXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.clientPanelControl)).EndInit();
            this.clientPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.clientGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientGridView)).EndInit();
            this.itemXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.itemPanelControl)).EndInit();
            this.itemPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.itemGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem clientRezervationBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem rezervationRuptureBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem ruptureBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem exitBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraTab.XtraTabControl reservationXtraTabControl;
        private DevExpress.XtraTab.XtraTabPage barcodeXtraTabPage;
        private DevExpress.XtraEditors.PanelControl barcodePanelControl;
        private DevExpress.XtraEditors.LabelControl barcodeLabelControl;
        private DevExpress.XtraEditors.TextEdit barcodeTextEdit;
        private DevExpress.XtraEditors.LabelControl clientBarcodeRevLabelControl;
        private DevExpress.XtraEditors.ButtonEdit clientBarcodeRevButtonEdit;
        private DevExpress.XtraEditors.LabelControl orderLabelControl;
        private DevExpress.XtraEditors.ButtonEdit orderButtonEdit;
        private DevExpress.XtraGrid.GridControl barcodeGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView barcodeGridView;
        private DevExpress.XtraTab.XtraTabPage clientXtraTabPage;
        private DevExpress.XtraEditors.PanelControl clientPanelControl;
        private DevExpress.XtraEditors.LabelControl clientFindLabelControl;
        private DevExpress.XtraEditors.ButtonEdit clientFindButtonEdit;
        private DevExpress.XtraEditors.LabelControl clientRevLabelControl;
        private DevExpress.XtraEditors.ButtonEdit clientRevButtonEdit;
        private DevExpress.XtraGrid.GridControl clientGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView clientGridView;
        private DevExpress.XtraTab.XtraTabPage itemXtraTabPage;
        private DevExpress.XtraEditors.PanelControl itemPanelControl;
        private DevExpress.XtraEditors.LabelControl itemLabelControl;
        private DevExpress.XtraEditors.ButtonEdit itemButtonEdit;
        private DevExpress.XtraEditors.LabelControl clientItemRevLabelControl;
        private DevExpress.XtraEditors.ButtonEdit clientItemRevButtonEdit;
        private DevExpress.XtraGrid.GridControl itemGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView itemGridView;
    }
}
