namespace Galdatix.Dralebex.Backoffice
{
    partial class FilterColumnDetailForm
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
            this.definitionDetailRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.processRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.definitionDetailBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.definitionDetailPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.listInfoGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.selectableColumnLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.selectableColumnBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.selectableListLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.selectableListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.columnsLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.columnsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataTypeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.displayNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.LabelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.inputTypeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.inputTypesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.LabelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.LabelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.definitionDetailRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.definitionDetailBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.definitionDetailPanelControl)).BeginInit();
            this.definitionDetailPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listInfoGroupControl)).BeginInit();
            this.listInfoGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selectableColumnLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectableColumnBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectableListLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectableListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.columnsLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTypeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.displayNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputTypeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputTypesBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // definitionDetailRibbonControl
            // 
            this.definitionDetailRibbonControl.ApplicationButtonText = null;
            this.definitionDetailRibbonControl.AutoSizeItems = true;
            this.definitionDetailRibbonControl.ExpandCollapseItem.Id = 0;
            this.definitionDetailRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.definitionDetailRibbonControl.ExpandCollapseItem,
            this.definitionDetailRibbonControl.SearchEditItem,
            this.saveBarButtonItem,
            this.exitBarButtonItem});
            this.definitionDetailRibbonControl.Location = new System.Drawing.Point(0, 0);
            this.definitionDetailRibbonControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.definitionDetailRibbonControl.MaxItemId = 12;
            this.definitionDetailRibbonControl.Name = "definitionDetailRibbonControl";
            this.definitionDetailRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.definitionDetailRibbonPage});
            this.definitionDetailRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.definitionDetailRibbonControl.ShowCategoryInCaption = false;
            this.definitionDetailRibbonControl.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.definitionDetailRibbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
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
            this.saveBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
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
            // definitionDetailRibbonPage
            // 
            this.definitionDetailRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.processRibbonPageGroup});
            this.definitionDetailRibbonPage.Name = "definitionDetailRibbonPage";
            // 
            // processRibbonPageGroup
            // 
            this.processRibbonPageGroup.ItemLinks.Add(this.saveBarButtonItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.exitBarButtonItem);
            this.processRibbonPageGroup.Name = "processRibbonPageGroup";
            this.processRibbonPageGroup.ShowCaptionButton = false;
            this.processRibbonPageGroup.Text = "İşlemler";
            // 
            // definitionDetailBindingSource
            // 
            this.definitionDetailBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.REPORT_COLUMN);
            // 
            // definitionDetailPanelControl
            // 
            this.definitionDetailPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.definitionDetailPanelControl.Controls.Add(this.listInfoGroupControl);
            this.definitionDetailPanelControl.Controls.Add(this.groupControl1);
            this.definitionDetailPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.definitionDetailPanelControl.Location = new System.Drawing.Point(0, 95);
            this.definitionDetailPanelControl.Name = "definitionDetailPanelControl";
            this.definitionDetailPanelControl.Size = new System.Drawing.Size(364, 233);
            this.definitionDetailPanelControl.TabIndex = 0;
            // 
            // listInfoGroupControl
            // 
            this.listInfoGroupControl.Controls.Add(this.selectableColumnLookUpEdit);
            this.listInfoGroupControl.Controls.Add(this.selectableListLookUpEdit);
            this.listInfoGroupControl.Controls.Add(this.labelControl7);
            this.listInfoGroupControl.Controls.Add(this.labelControl8);
            this.listInfoGroupControl.Location = new System.Drawing.Point(8, 144);
            this.listInfoGroupControl.Name = "listInfoGroupControl";
            this.listInfoGroupControl.Size = new System.Drawing.Size(348, 80);
            this.listInfoGroupControl.TabIndex = 2;
            this.listInfoGroupControl.Text = "Liste Bilgileri";
            // 
            // selectableColumnLookUpEdit
            // 
            this.selectableColumnLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.definitionDetailBindingSource, "LISTCOLUMNREF", true));
            this.selectableColumnLookUpEdit.Location = new System.Drawing.Point(90, 52);
            this.selectableColumnLookUpEdit.Name = "selectableColumnLookUpEdit";
            this.selectableColumnLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.selectableColumnLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DISPLAYNAME", "Liste Alanları")});
            this.selectableColumnLookUpEdit.Properties.DataSource = this.selectableColumnBindingSource;
            this.selectableColumnLookUpEdit.Properties.DisplayMember = "DISPLAYNAME";
            this.selectableColumnLookUpEdit.Properties.NullText = "Seçiniz..";
            this.selectableColumnLookUpEdit.Properties.ValueMember = "LOGICALREF";
            this.selectableColumnLookUpEdit.Size = new System.Drawing.Size(250, 20);
            this.selectableColumnLookUpEdit.TabIndex = 12;
            // 
            // selectableColumnBindingSource
            // 
            this.selectableColumnBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.SELECTABLE_COLUMN_VIEW);
            // 
            // selectableListLookUpEdit
            // 
            this.selectableListLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.definitionDetailBindingSource, "LISTREF", true));
            this.selectableListLookUpEdit.Location = new System.Drawing.Point(90, 28);
            this.selectableListLookUpEdit.Name = "selectableListLookUpEdit";
            this.selectableListLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.selectableListLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DEFINITION", "Listeler")});
            this.selectableListLookUpEdit.Properties.DataSource = this.selectableListBindingSource;
            this.selectableListLookUpEdit.Properties.DisplayMember = "DEFINITION";
            this.selectableListLookUpEdit.Properties.NullText = "Seçiniz..";
            this.selectableListLookUpEdit.Properties.ValueMember = "LOGICALREF";
            this.selectableListLookUpEdit.Size = new System.Drawing.Size(250, 20);
            this.selectableListLookUpEdit.TabIndex = 6;
            this.selectableListLookUpEdit.EditValueChanged += new System.EventHandler(this.selectableListLookUpEdit_EditValueChanged);
            // 
            // selectableListBindingSource
            // 
            this.selectableListBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.SELECTABLE_LIST_VIEW);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(8, 55);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 13);
            this.labelControl7.TabIndex = 2;
            this.labelControl7.Text = "Liste Alanları";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(8, 31);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(34, 13);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "Listeler";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.columnsLookUpEdit);
            this.groupControl1.Controls.Add(this.dataTypeTextEdit);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.displayNameTextEdit);
            this.groupControl1.Controls.Add(this.LabelControl3);
            this.groupControl1.Controls.Add(this.inputTypeLookUpEdit);
            this.groupControl1.Controls.Add(this.LabelControl2);
            this.groupControl1.Controls.Add(this.LabelControl1);
            this.groupControl1.Location = new System.Drawing.Point(8, 8);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(348, 128);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "Alan Bilgileri";
            // 
            // columnsLookUpEdit
            // 
            this.columnsLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.definitionDetailBindingSource, "COLUMNNAME", true));
            this.columnsLookUpEdit.Location = new System.Drawing.Point(90, 28);
            this.columnsLookUpEdit.Name = "columnsLookUpEdit";
            this.columnsLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.columnsLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("COLUMNNAME", "Alanlar")});
            this.columnsLookUpEdit.Properties.DataSource = this.columnsBindingSource;
            this.columnsLookUpEdit.Properties.DisplayMember = "COLUMNNAME";
            this.columnsLookUpEdit.Properties.NullText = "Seçiniz..";
            this.columnsLookUpEdit.Properties.ValueMember = "COLUMNNAME";
            this.columnsLookUpEdit.Size = new System.Drawing.Size(250, 20);
            this.columnsLookUpEdit.TabIndex = 13;
            this.columnsLookUpEdit.EditValueChanged += new System.EventHandler(this.columnsLookUpEdit_EditValueChanged);
            // 
            // columnsBindingSource
            // 
            this.columnsBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.REPORT_COLUMN);
            // 
            // dataTypeTextEdit
            // 
            this.dataTypeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.definitionDetailBindingSource, "DATATYPE", true));
            this.dataTypeTextEdit.Location = new System.Drawing.Point(90, 76);
            this.dataTypeTextEdit.Name = "dataTypeTextEdit";
            this.dataTypeTextEdit.Properties.ReadOnly = true;
            this.dataTypeTextEdit.Size = new System.Drawing.Size(150, 20);
            this.dataTypeTextEdit.TabIndex = 12;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(8, 79);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(37, 13);
            this.labelControl4.TabIndex = 11;
            this.labelControl4.Text = "Veri Tipi";
            // 
            // displayNameTextEdit
            // 
            this.displayNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.definitionDetailBindingSource, "DISPLAYNAME", true));
            this.displayNameTextEdit.Location = new System.Drawing.Point(90, 52);
            this.displayNameTextEdit.Name = "displayNameTextEdit";
            this.displayNameTextEdit.Size = new System.Drawing.Size(250, 20);
            this.displayNameTextEdit.TabIndex = 10;
            // 
            // LabelControl3
            // 
            this.LabelControl3.Location = new System.Drawing.Point(8, 103);
            this.LabelControl3.Name = "LabelControl3";
            this.LabelControl3.Size = new System.Drawing.Size(39, 13);
            this.LabelControl3.TabIndex = 9;
            this.LabelControl3.Text = "Giriş Tipi";
            // 
            // inputTypeLookUpEdit
            // 
            this.inputTypeLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.definitionDetailBindingSource, "INPUTTYPE", true));
            this.inputTypeLookUpEdit.Location = new System.Drawing.Point(90, 100);
            this.inputTypeLookUpEdit.Name = "inputTypeLookUpEdit";
            this.inputTypeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.inputTypeLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DEFINITION", "Giriş Tipleri")});
            this.inputTypeLookUpEdit.Properties.DataSource = this.inputTypesBindingSource;
            this.inputTypeLookUpEdit.Properties.DisplayMember = "DEFINITION";
            this.inputTypeLookUpEdit.Properties.NullText = "Seçiniz..";
            this.inputTypeLookUpEdit.Properties.ValueMember = "LOGICALREF";
            this.inputTypeLookUpEdit.Size = new System.Drawing.Size(150, 20);
            this.inputTypeLookUpEdit.TabIndex = 6;
            this.inputTypeLookUpEdit.EditValueChanged += new System.EventHandler(this.inputTypeLookUpEdit_EditValueChanged);
            // 
            // inputTypesBindingSource
            // 
            this.inputTypesBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.GENERALTYPE);
            // 
            // LabelControl2
            // 
            this.LabelControl2.Location = new System.Drawing.Point(8, 55);
            this.LabelControl2.Name = "LabelControl2";
            this.LabelControl2.Size = new System.Drawing.Size(59, 13);
            this.LabelControl2.TabIndex = 2;
            this.LabelControl2.Text = "Görünen Adı";
            // 
            // LabelControl1
            // 
            this.LabelControl1.Location = new System.Drawing.Point(8, 31);
            this.LabelControl1.Name = "LabelControl1";
            this.LabelControl1.Size = new System.Drawing.Size(33, 13);
            this.LabelControl1.TabIndex = 0;
            this.LabelControl1.Text = "Alanlar";
            // 
            // FilterColumnDetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(364, 328);
            this.Controls.Add(this.definitionDetailPanelControl);
            this.Controls.Add(this.definitionDetailRibbonControl);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(380, 366);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(374, 360);
            this.Name = "FilterColumnDetailForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Filtre Alan";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FilterColumnDetailForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.definitionDetailRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.definitionDetailBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.definitionDetailPanelControl)).EndInit();
            this.definitionDetailPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listInfoGroupControl)).EndInit();
            this.listInfoGroupControl.ResumeLayout(false);
            this.listInfoGroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selectableColumnLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectableColumnBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectableListLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectableListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.columnsLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTypeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.displayNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputTypeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputTypesBindingSource)).EndInit();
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
        private System.Windows.Forms.BindingSource columnsBindingSource;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl LabelControl2;
        private DevExpress.XtraEditors.LabelControl LabelControl1;
        private DevExpress.XtraEditors.LookUpEdit inputTypeLookUpEdit;
        private DevExpress.XtraEditors.LabelControl LabelControl3;
        private DevExpress.XtraEditors.TextEdit displayNameTextEdit;
        private DevExpress.XtraEditors.TextEdit dataTypeTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.GroupControl listInfoGroupControl;
        private DevExpress.XtraEditors.LookUpEdit selectableColumnLookUpEdit;
        private DevExpress.XtraEditors.LookUpEdit selectableListLookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LookUpEdit columnsLookUpEdit;
        private System.Windows.Forms.BindingSource inputTypesBindingSource;
        private System.Windows.Forms.BindingSource selectableListBindingSource;
        private System.Windows.Forms.BindingSource selectableColumnBindingSource;
    }
}
