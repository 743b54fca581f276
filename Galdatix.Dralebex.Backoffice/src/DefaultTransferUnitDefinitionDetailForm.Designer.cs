namespace Galdatix.Dralebex.Backoffice
{
    partial class DefaultTransferUnitDefinitionDetailForm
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
            this.locationDefinitionRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.saveBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.detailPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.trcodesLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.detailBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.trcodesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.unitsLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.unitsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.unitsetsLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.unitsetsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.itemCodeButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.locationDefinitionRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailPanelControl)).BeginInit();
            this.detailPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trcodesLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trcodesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitsLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitsetsLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitsetsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCodeButtonEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // locationDefinitionRibbonControl
            // 
            this.locationDefinitionRibbonControl.ExpandCollapseItem.Id = 0;
            this.locationDefinitionRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.locationDefinitionRibbonControl.ExpandCollapseItem,
            this.locationDefinitionRibbonControl.SearchEditItem,
            this.saveBarButtonItem,
            this.exitBarButtonItem});
            this.locationDefinitionRibbonControl.Location = new System.Drawing.Point(0, 0);
            this.locationDefinitionRibbonControl.MaxItemId = 3;
            this.locationDefinitionRibbonControl.Name = "locationDefinitionRibbonControl";
            this.locationDefinitionRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.locationDefinitionRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.locationDefinitionRibbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.locationDefinitionRibbonControl.Size = new System.Drawing.Size(468, 95);
            this.locationDefinitionRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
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
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.saveBarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.exitBarButtonItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // detailPanelControl
            // 
            this.detailPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.detailPanelControl.Controls.Add(this.trcodesLookUpEdit);
            this.detailPanelControl.Controls.Add(this.labelControl1);
            this.detailPanelControl.Controls.Add(this.unitsLookUpEdit);
            this.detailPanelControl.Controls.Add(this.unitsetsLookUpEdit);
            this.detailPanelControl.Controls.Add(this.labelControl7);
            this.detailPanelControl.Controls.Add(this.labelControl6);
            this.detailPanelControl.Controls.Add(this.itemCodeButtonEdit);
            this.detailPanelControl.Controls.Add(this.labelControl4);
            this.detailPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailPanelControl.Location = new System.Drawing.Point(0, 95);
            this.detailPanelControl.Name = "detailPanelControl";
            this.detailPanelControl.Size = new System.Drawing.Size(468, 108);
            this.detailPanelControl.TabIndex = 0;
            // 
            // trcodesLookUpEdit
            // 
            this.trcodesLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "TRCODE", true));
            this.trcodesLookUpEdit.Location = new System.Drawing.Point(110, 8);
            this.trcodesLookUpEdit.Name = "trcodesLookUpEdit";
            this.trcodesLookUpEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.trcodesLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.trcodesLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NAME", "Emir Tipleri")});
            this.trcodesLookUpEdit.Properties.DataSource = this.trcodesBindingSource;
            this.trcodesLookUpEdit.Properties.DisplayMember = "NAME";
            this.trcodesLookUpEdit.Properties.NullText = "(Tümü)";
            this.trcodesLookUpEdit.Properties.ValueMember = "TRCODE";
            this.trcodesLookUpEdit.Size = new System.Drawing.Size(350, 20);
            this.trcodesLookUpEdit.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(39, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Emir Tipi";
            // 
            // unitsLookUpEdit
            // 
            this.unitsLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "UOMREF", true));
            this.unitsLookUpEdit.Location = new System.Drawing.Point(110, 80);
            this.unitsLookUpEdit.Name = "unitsLookUpEdit";
            this.unitsLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.unitsLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CODE", "Kodu"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NAME", "Adı")});
            this.unitsLookUpEdit.Properties.DataSource = this.unitsBindingSource;
            this.unitsLookUpEdit.Properties.DisplayMember = "DISPLAYNAME";
            this.unitsLookUpEdit.Properties.NullText = "Seçiniz..";
            this.unitsLookUpEdit.Properties.ValueMember = "LOGICALREF";
            this.unitsLookUpEdit.Size = new System.Drawing.Size(350, 20);
            this.unitsLookUpEdit.TabIndex = 7;
            // 
            // unitsetsLookUpEdit
            // 
            this.unitsetsLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "USREF", true));
            this.unitsetsLookUpEdit.Location = new System.Drawing.Point(110, 56);
            this.unitsetsLookUpEdit.Name = "unitsetsLookUpEdit";
            this.unitsetsLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.unitsetsLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CODE", "Kodu"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NAME", "Açıklaması")});
            this.unitsetsLookUpEdit.Properties.DataSource = this.unitsetsBindingSource;
            this.unitsetsLookUpEdit.Properties.DisplayMember = "DISPLAYNAME";
            this.unitsetsLookUpEdit.Properties.NullText = "Seçiniz..";
            this.unitsetsLookUpEdit.Properties.ValueMember = "LOGICALREF";
            this.unitsetsLookUpEdit.Size = new System.Drawing.Size(350, 20);
            this.unitsetsLookUpEdit.TabIndex = 5;
            this.unitsetsLookUpEdit.EditValueChanged += new System.EventHandler(this.unitsetsLookUpEdit_EditValueChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(8, 83);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(24, 13);
            this.labelControl7.TabIndex = 6;
            this.labelControl7.Text = "Birim";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(8, 59);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(43, 13);
            this.labelControl6.TabIndex = 4;
            this.labelControl6.Text = "Birim Seti";
            // 
            // itemCodeButtonEdit
            // 
            this.itemCodeButtonEdit.Location = new System.Drawing.Point(110, 32);
            this.itemCodeButtonEdit.Name = "itemCodeButtonEdit";
            this.itemCodeButtonEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.itemCodeButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.itemCodeButtonEdit.Properties.NullText = "(Tümü)";
            this.itemCodeButtonEdit.Size = new System.Drawing.Size(350, 20);
            this.itemCodeButtonEdit.TabIndex = 3;
            this.itemCodeButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.itemCodeButtonEdit_ButtonClick);
            this.itemCodeButtonEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.itemCodeButtonEdit_KeyUp);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(8, 35);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(41, 13);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = "Malzeme";
            // 
            // DefaultTransferUnitDefinitionDetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(468, 203);
            this.Controls.Add(this.detailPanelControl);
            this.Controls.Add(this.locationDefinitionRibbonControl);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DefaultTransferUnitDefinitionDetailForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Varsayılan Aktarım Birimi";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DefaultTransferUnitDefinitionDetailForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.locationDefinitionRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailPanelControl)).EndInit();
            this.detailPanelControl.ResumeLayout(false);
            this.detailPanelControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trcodesLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trcodesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitsLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitsetsLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitsetsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCodeButtonEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl locationDefinitionRibbonControl;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem saveBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem exitBarButtonItem;
        private DevExpress.XtraEditors.PanelControl detailPanelControl;
        private System.Windows.Forms.BindingSource detailBindingSource;
        private DevExpress.XtraEditors.ButtonEdit itemCodeButtonEdit;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LookUpEdit trcodesLookUpEdit;
        private System.Windows.Forms.BindingSource trcodesBindingSource;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit unitsLookUpEdit;
        private DevExpress.XtraEditors.LookUpEdit unitsetsLookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private System.Windows.Forms.BindingSource unitsetsBindingSource;
        private System.Windows.Forms.BindingSource unitsBindingSource;
    }
}
