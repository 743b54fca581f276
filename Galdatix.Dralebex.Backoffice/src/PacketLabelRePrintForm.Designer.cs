namespace Galdatix.Dralebex.Backoffice
{
    partial class PacketLabelRePrintForm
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
            this.printBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.previewBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.processRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.panelControl = new DevExpress.XtraEditors.PanelControl();
            this.infoGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.barcodeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.barcodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.packetLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.groupCodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.levelTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelDesignLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.labelDesignLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.infoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelDesignBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).BeginInit();
            this.panelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoGroupControl)).BeginInit();
            this.infoGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDesignBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl
            // 
            this.ribbonControl.ExpandCollapseItem.Id = 0;
            this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl.ExpandCollapseItem,
            this.findBarButtonItem,
            this.printBarButtonItem,
            this.previewBarButtonItem,
            this.exitBarButtonItem});
            this.ribbonControl.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl.MaxItemId = 5;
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
            // printBarButtonItem
            // 
            this.printBarButtonItem.Caption = "Yazdır";
            this.printBarButtonItem.Id = 2;
            this.printBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.printer;
            this.printBarButtonItem.Name = "printBarButtonItem";
            this.printBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printBarButtonItem_ItemClick);
            // 
            // previewBarButtonItem
            // 
            this.previewBarButtonItem.Caption = "Önizleme";
            this.previewBarButtonItem.Id = 3;
            this.previewBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.report;
            this.previewBarButtonItem.Name = "previewBarButtonItem";
            this.previewBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.previewBarButtonItem_ItemClick);
            // 
            // exitBarButtonItem
            // 
            this.exitBarButtonItem.Caption = "Kapat";
            this.exitBarButtonItem.Id = 4;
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
            this.processRibbonPageGroup.ItemLinks.Add(this.printBarButtonItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.previewBarButtonItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.exitBarButtonItem);
            this.processRibbonPageGroup.Name = "processRibbonPageGroup";
            this.processRibbonPageGroup.ShowCaptionButton = false;
            this.processRibbonPageGroup.Text = "İşlemler";
            // 
            // panelControl
            // 
            this.panelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl.Controls.Add(this.infoGroupControl);
            this.panelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl.Location = new System.Drawing.Point(0, 95);
            this.panelControl.Name = "panelControl";
            this.panelControl.Size = new System.Drawing.Size(464, 118);
            this.panelControl.TabIndex = 1;
            // 
            // infoGroupControl
            // 
            this.infoGroupControl.Controls.Add(this.barcodeLabelControl);
            this.infoGroupControl.Controls.Add(this.barcodeTextEdit);
            this.infoGroupControl.Controls.Add(this.packetLabelControl);
            this.infoGroupControl.Controls.Add(this.groupCodeTextEdit);
            this.infoGroupControl.Controls.Add(this.levelTextEdit);
            this.infoGroupControl.Controls.Add(this.labelDesignLabelControl);
            this.infoGroupControl.Controls.Add(this.labelDesignLookUpEdit);
            this.infoGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.infoGroupControl.Location = new System.Drawing.Point(0, 0);
            this.infoGroupControl.Name = "infoGroupControl";
            this.infoGroupControl.Size = new System.Drawing.Size(464, 118);
            this.infoGroupControl.TabIndex = 0;
            this.infoGroupControl.Text = "Paket Bilgileri";
            // 
            // barcodeLabelControl
            // 
            this.barcodeLabelControl.Location = new System.Drawing.Point(12, 35);
            this.barcodeLabelControl.Name = "barcodeLabelControl";
            this.barcodeLabelControl.Size = new System.Drawing.Size(90, 13);
            this.barcodeLabelControl.Text = "Paket Barkodu";
            // 
            // barcodeTextEdit
            // 
            this.barcodeTextEdit.Location = new System.Drawing.Point(110, 32);
            this.barcodeTextEdit.Name = "barcodeTextEdit";
            this.barcodeTextEdit.TabIndex = 0;
            this.barcodeTextEdit.Size = new System.Drawing.Size(342, 20);
            this.barcodeTextEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.barcodeTextEdit_KeyDown);
            // 
            // packetLabelControl
            // 
            this.packetLabelControl.Location = new System.Drawing.Point(12, 61);
            this.packetLabelControl.Name = "packetLabelControl";
            this.packetLabelControl.Size = new System.Drawing.Size(90, 13);
            this.packetLabelControl.Text = "Grup / Seviye";
            // 
            // groupCodeTextEdit
            // 
            this.groupCodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.infoBindingSource, "GROUPCODE", true));
            this.groupCodeTextEdit.Location = new System.Drawing.Point(110, 58);
            this.groupCodeTextEdit.Name = "groupCodeTextEdit";
            this.groupCodeTextEdit.Properties.ReadOnly = true;
            this.groupCodeTextEdit.TabStop = false;
            this.groupCodeTextEdit.Size = new System.Drawing.Size(165, 20);
            // 
            // levelTextEdit
            // 
            this.levelTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.infoBindingSource, "LEVEL_", true));
            this.levelTextEdit.Location = new System.Drawing.Point(281, 58);
            this.levelTextEdit.Name = "levelTextEdit";
            this.levelTextEdit.Properties.ReadOnly = true;
            this.levelTextEdit.TabStop = false;
            this.levelTextEdit.Size = new System.Drawing.Size(165, 20);
            // 
            // labelDesignLabelControl
            // 
            this.labelDesignLabelControl.Location = new System.Drawing.Point(12, 87);
            this.labelDesignLabelControl.Name = "labelDesignLabelControl";
            this.labelDesignLabelControl.Size = new System.Drawing.Size(90, 13);
            this.labelDesignLabelControl.Text = "Etiket Tasarımı";
            // 
            // labelDesignLookUpEdit
            // 
            this.labelDesignLookUpEdit.Location = new System.Drawing.Point(110, 84);
            this.labelDesignLookUpEdit.Name = "labelDesignLookUpEdit";
            this.labelDesignLookUpEdit.Properties.DataSource = this.labelDesignBindingSource;
            this.labelDesignLookUpEdit.Properties.DisplayMember = "NAME";
            this.labelDesignLookUpEdit.Properties.ValueMember = "LOGICALREF";
            this.labelDesignLookUpEdit.Properties.NullText = "";
            this.labelDesignLookUpEdit.TabIndex = 1;
            this.labelDesignLookUpEdit.Size = new System.Drawing.Size(342, 20);
            // 
            // infoBindingSource
            // 
            this.infoBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.PRINT_PACKET_INFO);
            // 
            // labelDesignBindingSource
            // 
            this.labelDesignBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.LABEL_DESIGN);
            // 
            // PacketLabelRePrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 213);
            this.Controls.Add(this.panelControl);
            this.Controls.Add(this.ribbonControl);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.Name = "PacketLabelRePrintForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Yeniden Paket Etiket Yazdır";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PacketLabelRePrintForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).EndInit();
            this.panelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.infoGroupControl)).EndInit();
            this.infoGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.infoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDesignBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        private DevExpress.XtraBars.BarButtonItem findBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem printBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem previewBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem exitBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup processRibbonPageGroup;
        private DevExpress.XtraEditors.PanelControl panelControl;
        private DevExpress.XtraEditors.GroupControl infoGroupControl;
        private DevExpress.XtraEditors.LabelControl barcodeLabelControl;
        private DevExpress.XtraEditors.TextEdit barcodeTextEdit;
        private DevExpress.XtraEditors.LabelControl packetLabelControl;
        private DevExpress.XtraEditors.TextEdit groupCodeTextEdit;
        private DevExpress.XtraEditors.TextEdit levelTextEdit;
        private DevExpress.XtraEditors.LabelControl labelDesignLabelControl;
        private DevExpress.XtraEditors.LookUpEdit labelDesignLookUpEdit;
        private System.Windows.Forms.BindingSource infoBindingSource;
        private System.Windows.Forms.BindingSource labelDesignBindingSource;
    }
}
