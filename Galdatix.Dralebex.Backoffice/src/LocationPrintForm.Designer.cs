namespace Galdatix.Dralebex.Backoffice
{
    partial class LocationPrintForm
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.addLocationBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.removeBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.printBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.previewBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.refreshBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.processRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.designPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.labelDesignLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.labelDesignLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.locationGridControl = new DevExpress.XtraGrid.GridControl();
            this.locationGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLocationCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocationNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocationBARCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocationDESCRIPTION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.printGridControl = new DevExpress.XtraGrid.GridControl();
            this.printGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPrintCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrintNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrintBARCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrintLABELDESIGNREF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.locationBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.printBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelDesignBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.designPanelControl)).BeginInit();
            this.designPanelControl.SuspendLayout();
            this.splitContainerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.locationGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDesignBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl
            // 
            this.ribbonControl.ExpandCollapseItem.Id = 0;
            this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl.ExpandCollapseItem,
            this.addLocationBarButtonItem,
            this.removeBarButtonItem,
            this.printBarButtonItem,
            this.previewBarButtonItem,
            this.refreshBarButtonItem,
            this.exitBarButtonItem});
            this.ribbonControl.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl.MaxItemId = 7;
            this.ribbonControl.Name = "ribbonControl";
            this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage});
            this.ribbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl.ShowToolbarCustomizeItem = false;
            this.ribbonControl.Size = new System.Drawing.Size(984, 95);
            this.ribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // addLocationBarButtonItem
            // 
            this.addLocationBarButtonItem.Caption = "Ekle";
            this.addLocationBarButtonItem.Id = 1;
            this.addLocationBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add;
            this.addLocationBarButtonItem.Name = "addLocationBarButtonItem";
            this.addLocationBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.addLocationBarButtonItem_ItemClick);
            // 
            // removeBarButtonItem
            // 
            this.removeBarButtonItem.Caption = "Çıkar";
            this.removeBarButtonItem.Id = 2;
            this.removeBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.delete;
            this.removeBarButtonItem.Name = "removeBarButtonItem";
            this.removeBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.removeBarButtonItem_ItemClick);
            // 
            // printBarButtonItem
            // 
            this.printBarButtonItem.Caption = "Yazdır";
            this.printBarButtonItem.Id = 3;
            this.printBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.printer;
            this.printBarButtonItem.Name = "printBarButtonItem";
            this.printBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printBarButtonItem_ItemClick);
            // 
            // previewBarButtonItem
            // 
            this.previewBarButtonItem.Caption = "Önizleme";
            this.previewBarButtonItem.Id = 4;
            this.previewBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.report;
            this.previewBarButtonItem.Name = "previewBarButtonItem";
            this.previewBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.previewBarButtonItem_ItemClick);
            // 
            // refreshBarButtonItem
            // 
            this.refreshBarButtonItem.Caption = "Yenile";
            this.refreshBarButtonItem.Id = 5;
            this.refreshBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.refresh;
            this.refreshBarButtonItem.Name = "refreshBarButtonItem";
            this.refreshBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshBarButtonItem_ItemClick);
            // 
            // exitBarButtonItem
            // 
            this.exitBarButtonItem.Caption = "Kapat";
            this.exitBarButtonItem.Id = 6;
            this.exitBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.exit;
            this.exitBarButtonItem.Name = "exitBarButtonItem";
            this.exitBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exitBarButtonItem_ItemClick);
            // 
            // ribbonPage
            // 
            this.ribbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.processRibbonPageGroup});
            this.ribbonPage.Name = "ribbonPage";
            // 
            // processRibbonPageGroup
            // 
            this.processRibbonPageGroup.ItemLinks.Add(this.addLocationBarButtonItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.removeBarButtonItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.printBarButtonItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.previewBarButtonItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.refreshBarButtonItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.exitBarButtonItem);
            this.processRibbonPageGroup.Name = "processRibbonPageGroup";
            this.processRibbonPageGroup.ShowCaptionButton = false;
            this.processRibbonPageGroup.Text = "İşlemler";
            // 
            // designPanelControl
            // 
            this.designPanelControl.Controls.Add(this.labelDesignLabelControl);
            this.designPanelControl.Controls.Add(this.labelDesignLookUpEdit);
            this.designPanelControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.designPanelControl.Location = new System.Drawing.Point(0, 95);
            this.designPanelControl.Name = "designPanelControl";
            this.designPanelControl.Size = new System.Drawing.Size(984, 36);
            this.designPanelControl.TabIndex = 1;
            // 
            // labelDesignLabelControl
            // 
            this.labelDesignLabelControl.Location = new System.Drawing.Point(12, 11);
            this.labelDesignLabelControl.Name = "labelDesignLabelControl";
            this.labelDesignLabelControl.Size = new System.Drawing.Size(90, 13);
            this.labelDesignLabelControl.Text = "Etiket Tasarımı";
            // 
            // labelDesignLookUpEdit
            // 
            this.labelDesignLookUpEdit.Location = new System.Drawing.Point(110, 8);
            this.labelDesignLookUpEdit.Name = "labelDesignLookUpEdit";
            this.labelDesignLookUpEdit.Properties.DataSource = this.labelDesignBindingSource;
            this.labelDesignLookUpEdit.Properties.DisplayMember = "NAME";
            this.labelDesignLookUpEdit.Properties.ValueMember = "LOGICALREF";
            this.labelDesignLookUpEdit.Properties.NullText = "";
            this.labelDesignLookUpEdit.Size = new System.Drawing.Size(300, 20);
            this.labelDesignLookUpEdit.TabIndex = 0;
            // 
            // splitContainerControl
            // 
            this.splitContainerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl.Location = new System.Drawing.Point(0, 131);
            this.splitContainerControl.Name = "splitContainerControl";
            this.splitContainerControl.Panel1.Controls.Add(this.locationGridControl);
            this.splitContainerControl.Panel1.Text = "Lokasyonlar";
            this.splitContainerControl.Panel2.Controls.Add(this.printGridControl);
            this.splitContainerControl.Panel2.Text = "Yazdırılacaklar";
            this.splitContainerControl.Size = new System.Drawing.Size(984, 430);
            this.splitContainerControl.SplitterPosition = 490;
            this.splitContainerControl.TabIndex = 2;
            // 
            // locationGridControl
            // 
            this.locationGridControl.DataSource = this.locationBindingSource;
            this.locationGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.locationGridControl.MainView = this.locationGridView;
            this.locationGridControl.Name = "locationGridControl";
            this.locationGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.locationGridView});
            // 
            // locationGridView
            // 
            this.locationGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLocationCODE,
            this.colLocationNAME,
            this.colLocationBARCODE,
            this.colLocationDESCRIPTION});
            this.locationGridView.GridControl = this.locationGridControl;
            this.locationGridView.Name = "locationGridView";
            this.locationGridView.OptionsBehavior.Editable = false;
            this.locationGridView.OptionsView.ShowGroupPanel = false;
            // 
            // colLocationCODE
            // 
            this.colLocationCODE.Caption = "Kodu";
            this.colLocationCODE.FieldName = "CODE";
            this.colLocationCODE.Name = "colLocationCODE";
            this.colLocationCODE.Visible = true;
            this.colLocationCODE.VisibleIndex = 0;
            // 
            // colLocationNAME
            // 
            this.colLocationNAME.Caption = "Adı";
            this.colLocationNAME.FieldName = "NAME";
            this.colLocationNAME.Name = "colLocationNAME";
            this.colLocationNAME.Visible = true;
            this.colLocationNAME.VisibleIndex = 1;
            // 
            // colLocationBARCODE
            // 
            this.colLocationBARCODE.Caption = "Barkod";
            this.colLocationBARCODE.FieldName = "BARCODE";
            this.colLocationBARCODE.Name = "colLocationBARCODE";
            this.colLocationBARCODE.Visible = true;
            this.colLocationBARCODE.VisibleIndex = 2;
            // 
            // colLocationDESCRIPTION
            // 
            this.colLocationDESCRIPTION.Caption = "Açıklama";
            this.colLocationDESCRIPTION.FieldName = "DESCRIPTION";
            this.colLocationDESCRIPTION.Name = "colLocationDESCRIPTION";
            this.colLocationDESCRIPTION.Visible = true;
            this.colLocationDESCRIPTION.VisibleIndex = 3;
            // 
            // printGridControl
            // 
            this.printGridControl.DataSource = this.printBindingSource;
            this.printGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printGridControl.MainView = this.printGridView;
            this.printGridControl.Name = "printGridControl";
            this.printGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.printGridView});
            // 
            // printGridView
            // 
            this.printGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPrintCODE,
            this.colPrintNAME,
            this.colPrintBARCODE,
            this.colPrintLABELDESIGNREF});
            this.printGridView.GridControl = this.printGridControl;
            this.printGridView.Name = "printGridView";
            this.printGridView.OptionsBehavior.Editable = false;
            this.printGridView.OptionsView.ShowGroupPanel = false;
            // 
            // colPrintCODE
            // 
            this.colPrintCODE.Caption = "Kodu";
            this.colPrintCODE.FieldName = "CODE";
            this.colPrintCODE.Name = "colPrintCODE";
            this.colPrintCODE.Visible = true;
            this.colPrintCODE.VisibleIndex = 0;
            // 
            // colPrintNAME
            // 
            this.colPrintNAME.Caption = "Adı";
            this.colPrintNAME.FieldName = "NAME";
            this.colPrintNAME.Name = "colPrintNAME";
            this.colPrintNAME.Visible = true;
            this.colPrintNAME.VisibleIndex = 1;
            // 
            // colPrintBARCODE
            // 
            this.colPrintBARCODE.Caption = "Barkod";
            this.colPrintBARCODE.FieldName = "BARCODE";
            this.colPrintBARCODE.Name = "colPrintBARCODE";
            this.colPrintBARCODE.Visible = true;
            this.colPrintBARCODE.VisibleIndex = 2;
            // 
            // colPrintLABELDESIGNREF
            // 
            this.colPrintLABELDESIGNREF.Caption = "Etiket Tasarımı";
            this.colPrintLABELDESIGNREF.FieldName = "LABELDESIGNREF";
            this.colPrintLABELDESIGNREF.Name = "colPrintLABELDESIGNREF";
            this.colPrintLABELDESIGNREF.Visible = true;
            this.colPrintLABELDESIGNREF.VisibleIndex = 3;
            // 
            // locationBindingSource
            // 
            this.locationBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.LOCATION_CARD);
            // 
            // printBindingSource
            // 
            this.printBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.PRINT_LOCATION_INFO);
            // 
            // labelDesignBindingSource
            // 
            this.labelDesignBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.LABEL_DESIGN);
            // 
            // LocationPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.splitContainerControl);
            this.Controls.Add(this.designPanelControl);
            this.Controls.Add(this.ribbonControl);
            this.Name = "LocationPrintForm";
            this.ShowIcon = false;
            this.Text = "Lokasyon Etiketi Yazdır";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LocationPrintForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.designPanelControl)).EndInit();
            this.designPanelControl.ResumeLayout(false);
            this.splitContainerControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.locationGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDesignBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        private DevExpress.XtraBars.BarButtonItem addLocationBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem removeBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem printBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem previewBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem refreshBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem exitBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup processRibbonPageGroup;
        private DevExpress.XtraEditors.PanelControl designPanelControl;
        private DevExpress.XtraEditors.LabelControl labelDesignLabelControl;
        private DevExpress.XtraEditors.LookUpEdit labelDesignLookUpEdit;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl;
        private DevExpress.XtraGrid.GridControl locationGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView locationGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colLocationCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colLocationNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colLocationBARCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colLocationDESCRIPTION;
        private DevExpress.XtraGrid.GridControl printGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView printGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colPrintCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colPrintNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colPrintBARCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colPrintLABELDESIGNREF;
        private System.Windows.Forms.BindingSource locationBindingSource;
        private System.Windows.Forms.BindingSource printBindingSource;
        private System.Windows.Forms.BindingSource labelDesignBindingSource;
    }
}
