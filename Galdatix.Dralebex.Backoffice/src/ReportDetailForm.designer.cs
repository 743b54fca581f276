namespace Galdatix.Dralebex.Backoffice
{
    partial class ReportDetailForm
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
            this.definitionDetailRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.saveBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.designBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.importBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exportBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.sqlBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.filterColumnBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.definitionDetailRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.reportRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.processRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.definitionDetailBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.definitionDetailPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.displayTypesLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.displayTypesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cmdTypeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.cmdTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.contextTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.contextLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.activeCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.nameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ficheNoLabelControl = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.definitionDetailRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.definitionDetailBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.definitionDetailPanelControl)).BeginInit();
            this.definitionDetailPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.displayTypesLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.displayTypesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdTypeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contextTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.activeCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameTextEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // definitionDetailRibbonControl
            // 
            this.definitionDetailRibbonControl.ApplicationButtonText = null;
            this.definitionDetailRibbonControl.AutoSizeItems = true;
            this.definitionDetailRibbonControl.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Orange;
            this.definitionDetailRibbonControl.ExpandCollapseItem.Id = 0;
            this.definitionDetailRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.definitionDetailRibbonControl.ExpandCollapseItem,
            this.definitionDetailRibbonControl.SearchEditItem,
            this.saveBarButtonItem,
            this.exitBarButtonItem,
            this.designBarButtonItem,
            this.importBarButtonItem,
            this.exportBarButtonItem,
            this.sqlBarButtonItem,
            this.filterColumnBarButtonItem});
            this.definitionDetailRibbonControl.Location = new System.Drawing.Point(0, 0);
            this.definitionDetailRibbonControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.definitionDetailRibbonControl.MaxItemId = 14;
            this.definitionDetailRibbonControl.Name = "definitionDetailRibbonControl";
            this.definitionDetailRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.definitionDetailRibbonPage});
            this.definitionDetailRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.definitionDetailRibbonControl.ShowCategoryInCaption = false;
            this.definitionDetailRibbonControl.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.definitionDetailRibbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.definitionDetailRibbonControl.ShowToolbarCustomizeItem = false;
            this.definitionDetailRibbonControl.Size = new System.Drawing.Size(364, 95);
            this.definitionDetailRibbonControl.Toolbar.ShowCustomizeItem = false;
            this.definitionDetailRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // saveBarButtonItem
            // 
            this.saveBarButtonItem.Caption = "Kaydet";
            this.saveBarButtonItem.Id = 1;
            this.saveBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.save;
            this.saveBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F2));
            this.saveBarButtonItem.Name = "saveBarButtonItem";
            this.saveBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.saveBarButtonItem_ItemClick);
            // 
            // exitBarButtonItem
            // 
            this.exitBarButtonItem.Caption = "Kapat";
            this.exitBarButtonItem.Id = 6;
            this.exitBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.exit;
            this.exitBarButtonItem.Name = "exitBarButtonItem";
            this.exitBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exitBarButtonItem_ItemClick);
            // 
            // designBarButtonItem
            // 
            this.designBarButtonItem.Caption = "Tasarla";
            this.designBarButtonItem.Id = 9;
            this.designBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.tools_wizard;
            this.designBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Control));
            this.designBarButtonItem.Name = "designBarButtonItem";
            this.designBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.designBarButtonItem_ItemClick);
            // 
            // importBarButtonItem
            // 
            this.importBarButtonItem.Caption = "İçeri";
            this.importBarButtonItem.Id = 10;
            this.importBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.report_import;
            this.importBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Down));
            this.importBarButtonItem.Name = "importBarButtonItem";
            this.importBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.importBarButtonItem_ItemClick);
            // 
            // exportBarButtonItem
            // 
            this.exportBarButtonItem.Caption = "Dışarı";
            this.exportBarButtonItem.Id = 11;
            this.exportBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.report_export;
            this.exportBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Up));
            this.exportBarButtonItem.Name = "exportBarButtonItem";
            this.exportBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exportBarButtonItem_ItemClick);
            // 
            // sqlBarButtonItem
            // 
            this.sqlBarButtonItem.Caption = "SQL";
            this.sqlBarButtonItem.Id = 12;
            this.sqlBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.sql_file;
            this.sqlBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control));
            this.sqlBarButtonItem.Name = "sqlBarButtonItem";
            this.sqlBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.sqlBarButtonItem_ItemClick);
            // 
            // filterColumnBarButtonItem
            // 
            this.filterColumnBarButtonItem.Caption = "Filtre Alan";
            this.filterColumnBarButtonItem.Id = 13;
            this.filterColumnBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.report_filter;
            this.filterColumnBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control));
            this.filterColumnBarButtonItem.Name = "filterColumnBarButtonItem";
            this.filterColumnBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.filterColumnBarButtonItem_ItemClick);
            // 
            // definitionDetailRibbonPage
            // 
            this.definitionDetailRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.reportRibbonPageGroup,
            this.processRibbonPageGroup});
            this.definitionDetailRibbonPage.Name = "definitionDetailRibbonPage";
            this.definitionDetailRibbonPage.Text = "Teminal";
            // 
            // reportRibbonPageGroup
            // 
            this.reportRibbonPageGroup.ItemLinks.Add(this.importBarButtonItem);
            this.reportRibbonPageGroup.ItemLinks.Add(this.exportBarButtonItem);
            this.reportRibbonPageGroup.ItemLinks.Add(this.sqlBarButtonItem, true);
            this.reportRibbonPageGroup.ItemLinks.Add(this.filterColumnBarButtonItem);
            this.reportRibbonPageGroup.ItemLinks.Add(this.designBarButtonItem);
            this.reportRibbonPageGroup.Name = "reportRibbonPageGroup";
            this.reportRibbonPageGroup.ShowCaptionButton = false;
            this.reportRibbonPageGroup.Text = "Rapor";
            // 
            // processRibbonPageGroup
            // 
            this.processRibbonPageGroup.ItemLinks.Add(this.saveBarButtonItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.exitBarButtonItem);
            this.processRibbonPageGroup.Name = "processRibbonPageGroup";
            this.processRibbonPageGroup.ShowCaptionButton = false;
            this.processRibbonPageGroup.Text = "İşlemler";
            // 
            // definitionDetailPanelControl
            // 
            this.definitionDetailPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.definitionDetailPanelControl.Controls.Add(this.groupControl1);
            this.definitionDetailPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.definitionDetailPanelControl.Location = new System.Drawing.Point(0, 95);
            this.definitionDetailPanelControl.Name = "definitionDetailPanelControl";
            this.definitionDetailPanelControl.Size = new System.Drawing.Size(364, 166);
            this.definitionDetailPanelControl.TabIndex = 0;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.displayTypesLookUpEdit);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.cmdTypeLookUpEdit);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.contextTextEdit);
            this.groupControl1.Controls.Add(this.contextLabelControl);
            this.groupControl1.Controls.Add(this.activeCheckEdit);
            this.groupControl1.Controls.Add(this.nameTextEdit);
            this.groupControl1.Controls.Add(this.ficheNoLabelControl);
            this.groupControl1.Location = new System.Drawing.Point(8, 8);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(348, 150);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "Rapor Bilgileri";
            // 
            // displayTypesLookUpEdit
            // 
            this.displayTypesLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.definitionDetailBindingSource, "SHOWTYPE", true));
            this.displayTypesLookUpEdit.Location = new System.Drawing.Point(90, 52);
            this.displayTypesLookUpEdit.Name = "displayTypesLookUpEdit";
            this.displayTypesLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.displayTypesLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "Gösterme Şekilleri")});
            this.displayTypesLookUpEdit.Properties.DataSource = this.displayTypesBindingSource;
            this.displayTypesLookUpEdit.Properties.DisplayMember = "Text";
            this.displayTypesLookUpEdit.Properties.NullText = "Seçiniz..";
            this.displayTypesLookUpEdit.Properties.ValueMember = "Value";
            this.displayTypesLookUpEdit.Size = new System.Drawing.Size(150, 20);
            this.displayTypesLookUpEdit.TabIndex = 14;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(8, 55);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(70, 13);
            this.labelControl2.TabIndex = 13;
            this.labelControl2.Text = "Gösterme Şekli";
            // 
            // cmdTypeLookUpEdit
            // 
            this.cmdTypeLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.definitionDetailBindingSource, "CMDTYPE", true));
            this.cmdTypeLookUpEdit.Location = new System.Drawing.Point(90, 28);
            this.cmdTypeLookUpEdit.Name = "cmdTypeLookUpEdit";
            this.cmdTypeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmdTypeLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "Sorgu Tipleri")});
            this.cmdTypeLookUpEdit.Properties.DataSource = this.cmdTypeBindingSource;
            this.cmdTypeLookUpEdit.Properties.DisplayMember = "Text";
            this.cmdTypeLookUpEdit.Properties.NullText = "Seçiniz..";
            this.cmdTypeLookUpEdit.Properties.ValueMember = "Value";
            this.cmdTypeLookUpEdit.Size = new System.Drawing.Size(150, 20);
            this.cmdTypeLookUpEdit.TabIndex = 12;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 31);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(47, 13);
            this.labelControl1.TabIndex = 11;
            this.labelControl1.Text = "Sorgu Tipi";
            // 
            // contextTextEdit
            // 
            this.contextTextEdit.EditValue = "Boş";
            this.contextTextEdit.Location = new System.Drawing.Point(90, 100);
            this.contextTextEdit.Name = "contextTextEdit";
            this.contextTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
            this.contextTextEdit.Properties.Appearance.Options.UseFont = true;
            this.contextTextEdit.Properties.ReadOnly = true;
            this.contextTextEdit.Size = new System.Drawing.Size(250, 20);
            this.contextTextEdit.TabIndex = 10;
            // 
            // contextLabelControl
            // 
            this.contextLabelControl.Location = new System.Drawing.Point(8, 103);
            this.contextLabelControl.Name = "contextLabelControl";
            this.contextLabelControl.Size = new System.Drawing.Size(29, 13);
            this.contextLabelControl.TabIndex = 9;
            this.contextLabelControl.Text = "İçeriği";
            // 
            // activeCheckEdit
            // 
            this.activeCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.definitionDetailBindingSource, "ISACTIVE", true));
            this.activeCheckEdit.Location = new System.Drawing.Point(88, 122);
            this.activeCheckEdit.MenuManager = this.definitionDetailRibbonControl;
            this.activeCheckEdit.Name = "activeCheckEdit";
            this.activeCheckEdit.Properties.Caption = "Aktif";
            this.activeCheckEdit.Size = new System.Drawing.Size(49, 19);
            this.activeCheckEdit.TabIndex = 8;
            // 
            // nameTextEdit
            // 
            this.nameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.definitionDetailBindingSource, "NAME", true));
            this.nameTextEdit.Location = new System.Drawing.Point(90, 76);
            this.nameTextEdit.Name = "nameTextEdit";
            this.nameTextEdit.Properties.MaxLength = 50;
            this.nameTextEdit.Size = new System.Drawing.Size(250, 20);
            this.nameTextEdit.TabIndex = 5;
            // 
            // ficheNoLabelControl
            // 
            this.ficheNoLabelControl.Location = new System.Drawing.Point(8, 79);
            this.ficheNoLabelControl.Name = "ficheNoLabelControl";
            this.ficheNoLabelControl.Size = new System.Drawing.Size(15, 13);
            this.ficheNoLabelControl.TabIndex = 0;
            this.ficheNoLabelControl.Text = "Adı";
            // 
            // ReportDetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(364, 261);
            this.Controls.Add(this.definitionDetailPanelControl);
            this.Controls.Add(this.definitionDetailRibbonControl);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(380, 300);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(374, 293);
            this.Name = "ReportDetailForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Rapor Tasarım";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ReportDetailForm_FormClosed);
            this.Load += new System.EventHandler(this.ReportDetailForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.definitionDetailRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.definitionDetailBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.definitionDetailPanelControl)).EndInit();
            this.definitionDetailPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.displayTypesLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.displayTypesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdTypeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contextTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.activeCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameTextEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl definitionDetailRibbonControl;
        private DevExpress.XtraBars.BarButtonItem saveBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem exitBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage definitionDetailRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup processRibbonPageGroup;
        private DevExpress.XtraEditors.PanelControl definitionDetailPanelControl;
        private System.Windows.Forms.BindingSource definitionDetailBindingSource;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit nameTextEdit;
        private DevExpress.XtraEditors.LabelControl ficheNoLabelControl;
        private DevExpress.XtraEditors.CheckEdit activeCheckEdit;
        private DevExpress.XtraBars.BarButtonItem designBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup reportRibbonPageGroup;
        public DevExpress.XtraEditors.TextEdit contextTextEdit;
        private DevExpress.XtraEditors.LabelControl contextLabelControl;
        private DevExpress.XtraBars.BarButtonItem importBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem exportBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem sqlBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem filterColumnBarButtonItem;
        private DevExpress.XtraEditors.LookUpEdit cmdTypeLookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.BindingSource cmdTypeBindingSource;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LookUpEdit displayTypesLookUpEdit;
        private System.Windows.Forms.BindingSource displayTypesBindingSource;
    }
}
