namespace Galdatix.Dralebex.Backoffice
{
    partial class ItemUnitPrintDefaultDefinitionDetailForm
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
            this.exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.detailBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.unitsetsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.unitsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.detailPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.itemLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.itemCodeButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.unitsetLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.unitsetsLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.unitLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.unitsLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitsetsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailPanelControl)).BeginInit();
            this.detailPanelControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.saveBarButtonItem,
            this.exitBarButtonItem});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 3;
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
            this.ribbonPageGroup1.ItemLinks.Add(this.saveBarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.exitBarButtonItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // detailBindingSource
            // 
            this.detailBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.ITEM_BARCODE_DEFAULT_UNIT);
            // 
            // unitsetsBindingSource
            // 
            this.unitsetsBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.LG_UNITSET_VIEW);
            // 
            // unitsBindingSource
            // 
            this.unitsBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.LG_UNITS_VIEW);
            // 
            // detailPanelControl
            // 
            this.detailPanelControl.Controls.Add(this.itemLabelControl);
            this.detailPanelControl.Controls.Add(this.itemCodeButtonEdit);
            this.detailPanelControl.Controls.Add(this.unitsetLabelControl);
            this.detailPanelControl.Controls.Add(this.unitsetsLookUpEdit);
            this.detailPanelControl.Controls.Add(this.unitLabelControl);
            this.detailPanelControl.Controls.Add(this.unitsLookUpEdit);
            this.detailPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailPanelControl.Name = "detailPanelControl";
            // 
            // itemLabelControl
            // 
            this.itemLabelControl.Location = new System.Drawing.Point(8, 11);
            this.itemLabelControl.Name = "itemLabelControl";
            this.itemLabelControl.Text = "Malzeme";
            // 
            // itemCodeButtonEdit
            // 
            this.itemCodeButtonEdit.Location = new System.Drawing.Point(110, 8);
            this.itemCodeButtonEdit.Name = "itemCodeButtonEdit";
            this.itemCodeButtonEdit.Size = new System.Drawing.Size(350, 20);
            this.itemCodeButtonEdit.TabIndex = 0;
            this.itemCodeButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.itemCodeButtonEdit.Properties.NullText = "(Tümü)";
            this.itemCodeButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.itemCodeButtonEdit_ButtonClick);
            this.itemCodeButtonEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.itemCodeButtonEdit_KeyUp);
            // 
            // unitsetLabelControl
            // 
            this.unitsetLabelControl.Location = new System.Drawing.Point(8, 35);
            this.unitsetLabelControl.Name = "unitsetLabelControl";
            this.unitsetLabelControl.Text = "Birim Seti";
            // 
            // unitsetsLookUpEdit
            // 
            this.unitsetsLookUpEdit.Location = new System.Drawing.Point(110, 32);
            this.unitsetsLookUpEdit.Name = "unitsetsLookUpEdit";
            this.unitsetsLookUpEdit.Size = new System.Drawing.Size(350, 20);
            this.unitsetsLookUpEdit.TabIndex = 1;
            this.unitsetsLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "USREF", true));
            this.unitsetsLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DISPLAYNAME", "Adı")});
            this.unitsetsLookUpEdit.Properties.DataSource = this.unitsetsBindingSource;
            this.unitsetsLookUpEdit.Properties.DisplayMember = "DISPLAYNAME";
            this.unitsetsLookUpEdit.Properties.NullText = "Seçiniz..";
            this.unitsetsLookUpEdit.Properties.ValueMember = "LOGICALREF";
            this.unitsetsLookUpEdit.EditValueChanged += new System.EventHandler(this.unitsetsLookUpEdit_EditValueChanged);
            // 
            // unitLabelControl
            // 
            this.unitLabelControl.Location = new System.Drawing.Point(8, 59);
            this.unitLabelControl.Name = "unitLabelControl";
            this.unitLabelControl.Text = "Birim";
            // 
            // unitsLookUpEdit
            // 
            this.unitsLookUpEdit.Location = new System.Drawing.Point(110, 56);
            this.unitsLookUpEdit.Name = "unitsLookUpEdit";
            this.unitsLookUpEdit.Size = new System.Drawing.Size(350, 20);
            this.unitsLookUpEdit.TabIndex = 2;
            this.unitsLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "UOMREF", true));
            this.unitsLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DISPLAYNAME", "Adı")});
            this.unitsLookUpEdit.Properties.DataSource = this.unitsBindingSource;
            this.unitsLookUpEdit.Properties.DisplayMember = "DISPLAYNAME";
            this.unitsLookUpEdit.Properties.NullText = "Seçiniz..";
            this.unitsLookUpEdit.Properties.ValueMember = "LOGICALREF";
            // 
            // ItemUnitPrintDefaultDefinitionDetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 190);
            this.Controls.Add(this.detailPanelControl);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "ItemUnitPrintDefaultDefinitionDetailForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Varsayılan Etiket Yazdırma Birimi";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ItemUnitPrintDefaultDefinitionDetailForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitsetsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailPanelControl)).EndInit();
            this.detailPanelControl.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem saveBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem exitBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private System.Windows.Forms.BindingSource detailBindingSource;
        private System.Windows.Forms.BindingSource unitsetsBindingSource;
        private System.Windows.Forms.BindingSource unitsBindingSource;
        private DevExpress.XtraEditors.PanelControl detailPanelControl;
        private DevExpress.XtraEditors.LabelControl itemLabelControl;
        private DevExpress.XtraEditors.ButtonEdit itemCodeButtonEdit;
        private DevExpress.XtraEditors.LabelControl unitsetLabelControl;
        private DevExpress.XtraEditors.LookUpEdit unitsetsLookUpEdit;
        private DevExpress.XtraEditors.LabelControl unitLabelControl;
        private DevExpress.XtraEditors.LookUpEdit unitsLookUpEdit;
    }
}
