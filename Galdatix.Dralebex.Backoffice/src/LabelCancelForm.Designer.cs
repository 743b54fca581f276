namespace Galdatix.Dralebex.Backoffice
{
    partial class LabelCancelForm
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
            this.findBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.deleteBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.processRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.panelControl = new DevExpress.XtraEditors.PanelControl();
            this.barcodeGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.serialNoLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.serialNoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.itemCodeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.itemCodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.itemNameLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.itemNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.amountLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.amountTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.unitTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.barcodeInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).BeginInit();
            this.panelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeGroupControl)).BeginInit();
            this.barcodeGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeInfoBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl
            // 
            this.ribbonControl.ExpandCollapseItem.Id = 0;
            this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl.ExpandCollapseItem,
            this.findBarButtonItem,
            this.deleteBarButtonItem,
            this.exitBarButtonItem});
            this.ribbonControl.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl.MaxItemId = 4;
            this.ribbonControl.Name = "ribbonControl";
            this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage});
            this.ribbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl.ShowToolbarCustomizeItem = false;
            this.ribbonControl.Size = new System.Drawing.Size(464, 95);
            this.ribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // findBarButtonItem
            // 
            this.findBarButtonItem.Caption = "Bul";
            this.findBarButtonItem.Id = 1;
            this.findBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.search;
            this.findBarButtonItem.Name = "findBarButtonItem";
            this.findBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.findBarButtonItem_ItemClick);
            // 
            // deleteBarButtonItem
            // 
            this.deleteBarButtonItem.Caption = "Sil";
            this.deleteBarButtonItem.Id = 2;
            this.deleteBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.label_cancel;
            this.deleteBarButtonItem.Name = "deleteBarButtonItem";
            this.deleteBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteBarButtonItem_ItemClick);
            // 
            // exitBarButtonItem
            // 
            this.exitBarButtonItem.Caption = "Kapat";
            this.exitBarButtonItem.Id = 3;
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
            this.processRibbonPageGroup.ItemLinks.Add(this.findBarButtonItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.deleteBarButtonItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.exitBarButtonItem);
            this.processRibbonPageGroup.Name = "processRibbonPageGroup";
            this.processRibbonPageGroup.ShowCaptionButton = false;
            this.processRibbonPageGroup.Text = "İşlemler";
            // 
            // panelControl
            // 
            this.panelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl.Controls.Add(this.barcodeGroupControl);
            this.panelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl.Location = new System.Drawing.Point(0, 95);
            this.panelControl.Name = "panelControl";
            this.panelControl.Size = new System.Drawing.Size(464, 150);
            this.panelControl.TabIndex = 1;
            // 
            // barcodeGroupControl
            // 
            this.barcodeGroupControl.Controls.Add(this.serialNoLabelControl);
            this.barcodeGroupControl.Controls.Add(this.serialNoTextEdit);
            this.barcodeGroupControl.Controls.Add(this.itemCodeLabelControl);
            this.barcodeGroupControl.Controls.Add(this.itemCodeTextEdit);
            this.barcodeGroupControl.Controls.Add(this.itemNameLabelControl);
            this.barcodeGroupControl.Controls.Add(this.itemNameTextEdit);
            this.barcodeGroupControl.Controls.Add(this.amountLabelControl);
            this.barcodeGroupControl.Controls.Add(this.amountTextEdit);
            this.barcodeGroupControl.Controls.Add(this.unitTextEdit);
            this.barcodeGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.barcodeGroupControl.Location = new System.Drawing.Point(0, 0);
            this.barcodeGroupControl.Name = "barcodeGroupControl";
            this.barcodeGroupControl.Size = new System.Drawing.Size(464, 150);
            this.barcodeGroupControl.TabIndex = 0;
            this.barcodeGroupControl.Text = "Etiket Bilgileri";
            // 
            // serialNoLabelControl
            // 
            this.serialNoLabelControl.Location = new System.Drawing.Point(12, 32);
            this.serialNoLabelControl.Name = "serialNoLabelControl";
            this.serialNoLabelControl.Size = new System.Drawing.Size(90, 13);
            this.serialNoLabelControl.Text = "Seri No";
            // 
            // serialNoTextEdit
            // 
            this.serialNoTextEdit.Location = new System.Drawing.Point(110, 29);
            this.serialNoTextEdit.Name = "serialNoTextEdit";
            this.serialNoTextEdit.Size = new System.Drawing.Size(340, 20);
            this.serialNoTextEdit.TabIndex = 0;
            this.serialNoTextEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.serialNoTextEdit_KeyDown);
            // 
            // itemCodeLabelControl
            // 
            this.itemCodeLabelControl.Location = new System.Drawing.Point(12, 58);
            this.itemCodeLabelControl.Name = "itemCodeLabelControl";
            this.itemCodeLabelControl.Size = new System.Drawing.Size(90, 13);
            this.itemCodeLabelControl.Text = "Malzeme Kodu";
            // 
            // itemCodeTextEdit
            // 
            this.itemCodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.barcodeInfoBindingSource, "ITEMCODE", true));
            this.itemCodeTextEdit.Location = new System.Drawing.Point(110, 55);
            this.itemCodeTextEdit.Name = "itemCodeTextEdit";
            this.itemCodeTextEdit.Properties.ReadOnly = true;
            this.itemCodeTextEdit.Size = new System.Drawing.Size(340, 20);
            this.itemCodeTextEdit.TabStop = false;
            // 
            // itemNameLabelControl
            // 
            this.itemNameLabelControl.Location = new System.Drawing.Point(12, 84);
            this.itemNameLabelControl.Name = "itemNameLabelControl";
            this.itemNameLabelControl.Size = new System.Drawing.Size(90, 13);
            this.itemNameLabelControl.Text = "Malzeme Adı";
            // 
            // itemNameTextEdit
            // 
            this.itemNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.barcodeInfoBindingSource, "ITEMNAME", true));
            this.itemNameTextEdit.Location = new System.Drawing.Point(110, 81);
            this.itemNameTextEdit.Name = "itemNameTextEdit";
            this.itemNameTextEdit.Properties.ReadOnly = true;
            this.itemNameTextEdit.Size = new System.Drawing.Size(340, 20);
            this.itemNameTextEdit.TabStop = false;
            // 
            // amountLabelControl
            // 
            this.amountLabelControl.Location = new System.Drawing.Point(12, 110);
            this.amountLabelControl.Name = "amountLabelControl";
            this.amountLabelControl.Size = new System.Drawing.Size(90, 13);
            this.amountLabelControl.Text = "Miktar";
            // 
            // amountTextEdit
            // 
            this.amountTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.barcodeInfoBindingSource, "LAMOUNT", true));
            this.amountTextEdit.Location = new System.Drawing.Point(110, 107);
            this.amountTextEdit.Name = "amountTextEdit";
            this.amountTextEdit.Properties.ReadOnly = true;
            this.amountTextEdit.Size = new System.Drawing.Size(220, 20);
            this.amountTextEdit.TabStop = false;
            // 
            // unitTextEdit
            // 
            this.unitTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.barcodeInfoBindingSource, "UNITCODE", true));
            this.unitTextEdit.Location = new System.Drawing.Point(336, 107);
            this.unitTextEdit.Name = "unitTextEdit";
            this.unitTextEdit.Properties.ReadOnly = true;
            this.unitTextEdit.Size = new System.Drawing.Size(114, 20);
            this.unitTextEdit.TabStop = false;
            // 
            // barcodeInfoBindingSource
            // 
            this.barcodeInfoBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.PRO_BARCODE_INFO);
            // 
            // LabelCancelForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 245);
            this.Controls.Add(this.panelControl);
            this.Controls.Add(this.ribbonControl);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LabelCancelForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Etiket İptal";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LabelCancelForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).EndInit();
            this.panelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barcodeGroupControl)).EndInit();
            this.barcodeGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barcodeInfoBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        private DevExpress.XtraBars.BarButtonItem findBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem deleteBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem exitBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup processRibbonPageGroup;
        private DevExpress.XtraEditors.PanelControl panelControl;
        private DevExpress.XtraEditors.GroupControl barcodeGroupControl;
        private DevExpress.XtraEditors.LabelControl serialNoLabelControl;
        private DevExpress.XtraEditors.TextEdit serialNoTextEdit;
        private DevExpress.XtraEditors.LabelControl itemCodeLabelControl;
        private DevExpress.XtraEditors.TextEdit itemCodeTextEdit;
        private DevExpress.XtraEditors.LabelControl itemNameLabelControl;
        private DevExpress.XtraEditors.TextEdit itemNameTextEdit;
        private DevExpress.XtraEditors.LabelControl amountLabelControl;
        private DevExpress.XtraEditors.TextEdit amountTextEdit;
        private DevExpress.XtraEditors.TextEdit unitTextEdit;
        private System.Windows.Forms.BindingSource barcodeInfoBindingSource;
    }
}
