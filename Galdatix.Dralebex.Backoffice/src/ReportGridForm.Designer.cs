namespace Galdatix.Dralebex.Backoffice
{
    partial class ReportGridForm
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
            this.RibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.PrintBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.closeBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.QuickPrintBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exportBarLinkContainerItem = new DevExpress.XtraBars.BarLinkContainerItem();
            this.ExportPDFBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ExportXLSBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ExportXLSXBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ExportHTMLBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.sendBarLinkContainerItem = new DevExpress.XtraBars.BarLinkContainerItem();
            this.SendPDFBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.SendXLSBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.SendXLSXBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.SendHTMLBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.RefreshBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ShowFilterBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.RibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.PrintPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ExportPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ClosePageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.PanelControl = new DevExpress.XtraEditors.PanelControl();
            this.ReportGridControl = new DevExpress.XtraGrid.GridControl();
            this.ReportBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ReportGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.recordCountBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl)).BeginInit();
            this.PanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ReportGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // RibbonControl
            // 
            this.RibbonControl.ApplicationButtonText = null;
            this.RibbonControl.AutoSizeItems = true;
            this.RibbonControl.ExpandCollapseItem.Id = 0;
            this.RibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.RibbonControl.ExpandCollapseItem,
            this.PrintBarButtonItem,
            this.closeBarButtonItem,
            this.QuickPrintBarButtonItem,
            this.exportBarLinkContainerItem,
            this.ExportPDFBarButtonItem,
            this.ExportXLSBarButtonItem,
            this.ExportXLSXBarButtonItem,
            this.ExportHTMLBarButtonItem,
            this.sendBarLinkContainerItem,
            this.SendPDFBarButtonItem,
            this.SendXLSBarButtonItem,
            this.SendXLSXBarButtonItem,
            this.SendHTMLBarButtonItem,
            this.RefreshBarButtonItem,
            this.ShowFilterBarButtonItem,
            this.RibbonControl.SearchEditItem});
            this.RibbonControl.Location = new System.Drawing.Point(0, 0);
            this.RibbonControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.RibbonControl.MaxItemId = 30;
            this.RibbonControl.Name = "RibbonControl";
            this.RibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.RibbonPage});
            this.RibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonControl.ShowCategoryInCaption = false;
            this.RibbonControl.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.RibbonControl.ShowToolbarCustomizeItem = false;
            this.RibbonControl.Size = new System.Drawing.Size(1184, 95);
            this.RibbonControl.Toolbar.ShowCustomizeItem = false;
            this.RibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // PrintBarButtonItem
            // 
            this.PrintBarButtonItem.Caption = "Yazdır";
            this.PrintBarButtonItem.Id = 15;
            this.PrintBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.printer;
            this.PrintBarButtonItem.Name = "PrintBarButtonItem";
            this.PrintBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrintBarButtonItem_ItemClick);
            // 
            // closeBarButtonItem
            // 
            this.closeBarButtonItem.Caption = "Kapat";
            this.closeBarButtonItem.Id = 16;
            this.closeBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.exit;
            this.closeBarButtonItem.Name = "closeBarButtonItem";
            this.closeBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closeBarButtonItem_ItemClick);
            // 
            // QuickPrintBarButtonItem
            // 
            this.QuickPrintBarButtonItem.Caption = "Hızlı Yazdır";
            this.QuickPrintBarButtonItem.Id = 17;
            this.QuickPrintBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.quick_printer;
            this.QuickPrintBarButtonItem.Name = "QuickPrintBarButtonItem";
            this.QuickPrintBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.QuickPrintBarButtonItem_ItemClick);
            // 
            // exportBarLinkContainerItem
            // 
            this.exportBarLinkContainerItem.Caption = "Kaydet";
            this.exportBarLinkContainerItem.Id = 18;
            this.exportBarLinkContainerItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.page_save;
            this.exportBarLinkContainerItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ExportPDFBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.ExportXLSBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.ExportXLSXBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.ExportHTMLBarButtonItem)});
            this.exportBarLinkContainerItem.Name = "exportBarLinkContainerItem";
            // 
            // ExportPDFBarButtonItem
            // 
            this.ExportPDFBarButtonItem.Caption = "PDF Dosyası";
            this.ExportPDFBarButtonItem.Description = "Adobe Portable Document Format";
            this.ExportPDFBarButtonItem.Id = 19;
            this.ExportPDFBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.pdf_file;
            this.ExportPDFBarButtonItem.Name = "ExportPDFBarButtonItem";
            this.ExportPDFBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExportPDFBarButtonItem_ItemClick);
            // 
            // ExportXLSBarButtonItem
            // 
            this.ExportXLSBarButtonItem.Caption = "XLS Dosyası";
            this.ExportXLSBarButtonItem.Id = 20;
            this.ExportXLSBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.xls_file;
            this.ExportXLSBarButtonItem.Name = "ExportXLSBarButtonItem";
            this.ExportXLSBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExportXLSBarButtonItem_ItemClick);
            // 
            // ExportXLSXBarButtonItem
            // 
            this.ExportXLSXBarButtonItem.Caption = "XLSX Dosyası";
            this.ExportXLSXBarButtonItem.Id = 21;
            this.ExportXLSXBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.xls_file;
            this.ExportXLSXBarButtonItem.Name = "ExportXLSXBarButtonItem";
            this.ExportXLSXBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExportXLSXBarButtonItem_ItemClick);
            // 
            // ExportHTMLBarButtonItem
            // 
            this.ExportHTMLBarButtonItem.Caption = "HTML Dosyası";
            this.ExportHTMLBarButtonItem.Id = 22;
            this.ExportHTMLBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.html_file;
            this.ExportHTMLBarButtonItem.Name = "ExportHTMLBarButtonItem";
            this.ExportHTMLBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExportHTMLBarButtonItem_ItemClick);
            // 
            // sendBarLinkContainerItem
            // 
            this.sendBarLinkContainerItem.Caption = "Gönder";
            this.sendBarLinkContainerItem.Id = 23;
            this.sendBarLinkContainerItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.page_mail;
            this.sendBarLinkContainerItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.SendPDFBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.SendXLSBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.SendXLSXBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.SendHTMLBarButtonItem)});
            this.sendBarLinkContainerItem.Name = "sendBarLinkContainerItem";
            // 
            // SendPDFBarButtonItem
            // 
            this.SendPDFBarButtonItem.Caption = "PDF Dosyası";
            this.SendPDFBarButtonItem.Id = 24;
            this.SendPDFBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.pdf_file;
            this.SendPDFBarButtonItem.Name = "SendPDFBarButtonItem";
            this.SendPDFBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SendPDFBarButtonItem_ItemClick);
            // 
            // SendXLSBarButtonItem
            // 
            this.SendXLSBarButtonItem.Caption = "XLS Dosyası";
            this.SendXLSBarButtonItem.Id = 25;
            this.SendXLSBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.xls_file;
            this.SendXLSBarButtonItem.Name = "SendXLSBarButtonItem";
            this.SendXLSBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SendXLSBarButtonItem_ItemClick);
            // 
            // SendXLSXBarButtonItem
            // 
            this.SendXLSXBarButtonItem.Caption = "XLSX Dosyası";
            this.SendXLSXBarButtonItem.Id = 26;
            this.SendXLSXBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.xls_file;
            this.SendXLSXBarButtonItem.Name = "SendXLSXBarButtonItem";
            this.SendXLSXBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SendXLSXBarButtonItem_ItemClick);
            // 
            // SendHTMLBarButtonItem
            // 
            this.SendHTMLBarButtonItem.Caption = "HTML Dosyası";
            this.SendHTMLBarButtonItem.Id = 27;
            this.SendHTMLBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.html_file;
            this.SendHTMLBarButtonItem.Name = "SendHTMLBarButtonItem";
            this.SendHTMLBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SendHTMLBarButtonItem_ItemClick);
            // 
            // RefreshBarButtonItem
            // 
            this.RefreshBarButtonItem.Caption = "Yenile";
            this.RefreshBarButtonItem.Id = 28;
            this.RefreshBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.refresh;
            this.RefreshBarButtonItem.Name = "RefreshBarButtonItem";
            this.RefreshBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.RefreshBarButtonItem_ItemClick);
            // 
            // ShowFilterBarButtonItem
            // 
            this.ShowFilterBarButtonItem.Caption = "Filtrele";
            this.ShowFilterBarButtonItem.Id = 29;
            this.ShowFilterBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.filter;
            this.ShowFilterBarButtonItem.Name = "ShowFilterBarButtonItem";
            this.ShowFilterBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ShowFilterBarButtonItem_ItemClick);
            // 
            // RibbonPage
            // 
            this.RibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.PrintPageGroup,
            this.ExportPageGroup,
            this.ClosePageGroup});
            this.RibbonPage.Name = "RibbonPage";
            // 
            // PrintPageGroup
            // 
            this.PrintPageGroup.ItemLinks.Add(this.PrintBarButtonItem);
            this.PrintPageGroup.ItemLinks.Add(this.QuickPrintBarButtonItem);
            this.PrintPageGroup.Name = "PrintPageGroup";
            this.PrintPageGroup.ShowCaptionButton = false;
            this.PrintPageGroup.Text = "Yazdır";
            // 
            // ExportPageGroup
            // 
            this.ExportPageGroup.ItemLinks.Add(this.exportBarLinkContainerItem);
            this.ExportPageGroup.ItemLinks.Add(this.sendBarLinkContainerItem);
            this.ExportPageGroup.Name = "ExportPageGroup";
            this.ExportPageGroup.ShowCaptionButton = false;
            this.ExportPageGroup.Text = "Aktar";
            // 
            // ClosePageGroup
            // 
            this.ClosePageGroup.ItemLinks.Add(this.ShowFilterBarButtonItem);
            this.ClosePageGroup.ItemLinks.Add(this.RefreshBarButtonItem);
            this.ClosePageGroup.ItemLinks.Add(this.closeBarButtonItem);
            this.ClosePageGroup.Name = "ClosePageGroup";
            this.ClosePageGroup.ShowCaptionButton = false;
            this.ClosePageGroup.Text = "İşlemler";
            // 
            // PanelControl
            // 
            this.PanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PanelControl.Controls.Add(this.ReportGridControl);
            this.PanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelControl.Location = new System.Drawing.Point(0, 95);
            this.PanelControl.Name = "PanelControl";
            this.PanelControl.Size = new System.Drawing.Size(1184, 598);
            this.PanelControl.TabIndex = 2;
            // 
            // ReportGridControl
            // 
            this.ReportGridControl.DataSource = this.ReportBindingSource;
            this.ReportGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReportGridControl.Location = new System.Drawing.Point(0, 0);
            this.ReportGridControl.MainView = this.ReportGridView;
            this.ReportGridControl.MenuManager = this.RibbonControl;
            this.ReportGridControl.Name = "ReportGridControl";
            this.ReportGridControl.Size = new System.Drawing.Size(1184, 598);
            this.ReportGridControl.TabIndex = 0;
            this.ReportGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ReportGridView});
            // 
            // ReportGridView
            // 
            this.ReportGridView.GridControl = this.ReportGridControl;
            this.ReportGridView.Name = "ReportGridView";
            this.ReportGridView.OptionsBehavior.Editable = false;
            this.ReportGridView.OptionsLayout.Columns.StoreAllOptions = true;
            this.ReportGridView.OptionsLayout.Columns.StoreAppearance = true;
            this.ReportGridView.OptionsLayout.StoreAllOptions = true;
            this.ReportGridView.OptionsLayout.StoreAppearance = true;
            this.ReportGridView.OptionsLayout.StoreFormatRules = true;
            this.ReportGridView.OptionsView.ShowAutoFilterRow = true;
            this.ReportGridView.OptionsView.ShowGroupPanel = false;
            this.ReportGridView.RowCountChanged += new System.EventHandler(this.DesignGridView_RowCountChanged);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.recordCountBarStaticItem});
            this.barManager1.MaxItemId = 1;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.recordCountBarStaticItem)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // recordCountBarStaticItem
            // 
            this.recordCountBarStaticItem.Caption = "Kayıt Sayısı : 0";
            this.recordCountBarStaticItem.Id = 0;
            this.recordCountBarStaticItem.Name = "recordCountBarStaticItem";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1184, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 693);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1184, 28);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 693);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1184, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 693);
            // 
            // ReportGridForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 721);
            this.Controls.Add(this.PanelControl);
            this.Controls.Add(this.RibbonControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MinimizeBox = false;
            this.Name = "ReportGridForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Grid Raporu";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl)).EndInit();
            this.PanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ReportGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl RibbonControl;
        private DevExpress.XtraBars.Ribbon.RibbonPage RibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup PrintPageGroup;
        private DevExpress.XtraEditors.PanelControl PanelControl;
        private DevExpress.XtraGrid.GridControl ReportGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView ReportGridView;
        private System.Windows.Forms.BindingSource ReportBindingSource;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarStaticItem recordCountBarStaticItem;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem PrintBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ExportPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ClosePageGroup;
        private DevExpress.XtraBars.BarButtonItem closeBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem QuickPrintBarButtonItem;
        private DevExpress.XtraBars.BarLinkContainerItem exportBarLinkContainerItem;
        private DevExpress.XtraBars.BarButtonItem ExportPDFBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem ExportXLSBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem ExportXLSXBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem ExportHTMLBarButtonItem;
        private DevExpress.XtraBars.BarLinkContainerItem sendBarLinkContainerItem;
        private DevExpress.XtraBars.BarButtonItem SendPDFBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem SendXLSBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem SendXLSXBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem SendHTMLBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem RefreshBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem ShowFilterBarButtonItem;
    }
}
