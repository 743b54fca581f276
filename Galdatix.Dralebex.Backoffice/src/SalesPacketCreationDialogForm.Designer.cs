namespace Galdatix.Dralebex.Backoffice
{
    partial class SalesPacketCreationDialogForm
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
            this.acceptBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.cancelBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.processRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.panelControl = new DevExpress.XtraEditors.PanelControl();
            this.infoGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.orderLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.orderButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.packetCountLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.packetCountSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).BeginInit();
            this.panelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoGroupControl)).BeginInit();
            this.infoGroupControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonControl
            // 
            this.ribbonControl.ExpandCollapseItem.Id = 0;
            this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl.ExpandCollapseItem,
            this.acceptBarButtonItem,
            this.cancelBarButtonItem});
            this.ribbonControl.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl.MaxItemId = 3;
            this.ribbonControl.Name = "ribbonControl";
            this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage});
            this.ribbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl.ShowToolbarCustomizeItem = false;
            this.ribbonControl.Size = new System.Drawing.Size(464, 95);
            this.ribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // acceptBarButtonItem
            // 
            this.acceptBarButtonItem.Caption = "Tamam";
            this.acceptBarButtonItem.Id = 1;
            this.acceptBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept;
            this.acceptBarButtonItem.Name = "acceptBarButtonItem";
            this.acceptBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.acceptBarButtonItem_ItemClick);
            // 
            // cancelBarButtonItem
            // 
            this.cancelBarButtonItem.Caption = "Vazgeç";
            this.cancelBarButtonItem.Id = 2;
            this.cancelBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.block;
            this.cancelBarButtonItem.Name = "cancelBarButtonItem";
            this.cancelBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cancelBarButtonItem_ItemClick);
            // 
            // ribbonPage
            // 
            this.ribbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.processRibbonPageGroup});
            this.ribbonPage.Name = "ribbonPage";
            // 
            // processRibbonPageGroup
            // 
            this.processRibbonPageGroup.ItemLinks.Add(this.acceptBarButtonItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.cancelBarButtonItem);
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
            this.panelControl.Size = new System.Drawing.Size(464, 92);
            this.panelControl.TabIndex = 1;
            // 
            // infoGroupControl
            // 
            this.infoGroupControl.Controls.Add(this.orderLabelControl);
            this.infoGroupControl.Controls.Add(this.orderButtonEdit);
            this.infoGroupControl.Controls.Add(this.packetCountLabelControl);
            this.infoGroupControl.Controls.Add(this.packetCountSpinEdit);
            this.infoGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.infoGroupControl.Location = new System.Drawing.Point(0, 0);
            this.infoGroupControl.Name = "infoGroupControl";
            this.infoGroupControl.Size = new System.Drawing.Size(464, 92);
            this.infoGroupControl.TabIndex = 0;
            this.infoGroupControl.Text = "Paket Bilgileri";
            // 
            // orderLabelControl
            // 
            this.orderLabelControl.Location = new System.Drawing.Point(12, 35);
            this.orderLabelControl.Name = "orderLabelControl";
            this.orderLabelControl.Size = new System.Drawing.Size(90, 13);
            this.orderLabelControl.Text = "Sipariş";
            // 
            // orderButtonEdit
            // 
            this.orderButtonEdit.Location = new System.Drawing.Point(110, 32);
            this.orderButtonEdit.Name = "orderButtonEdit";
            this.orderButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.orderButtonEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.orderButtonEdit.TabIndex = 0;
            this.orderButtonEdit.Size = new System.Drawing.Size(342, 20);
            this.orderButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.orderButtonEdit_ButtonClick);
            // 
            // packetCountLabelControl
            // 
            this.packetCountLabelControl.Location = new System.Drawing.Point(12, 61);
            this.packetCountLabelControl.Name = "packetCountLabelControl";
            this.packetCountLabelControl.Size = new System.Drawing.Size(90, 13);
            this.packetCountLabelControl.Text = "Paket Sayısı";
            // 
            // packetCountSpinEdit
            // 
            this.packetCountSpinEdit.Location = new System.Drawing.Point(110, 58);
            this.packetCountSpinEdit.Name = "packetCountSpinEdit";
            this.packetCountSpinEdit.TabIndex = 1;
            this.packetCountSpinEdit.Size = new System.Drawing.Size(110, 20);
            // 
            // SalesPacketCreationDialogForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 187);
            this.Controls.Add(this.panelControl);
            this.Controls.Add(this.ribbonControl);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.Name = "SalesPacketCreationDialogForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Paket Oluştur";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SalesPacketCreationDialogForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).EndInit();
            this.panelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.infoGroupControl)).EndInit();
            this.infoGroupControl.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        private DevExpress.XtraBars.BarButtonItem acceptBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem cancelBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup processRibbonPageGroup;
        private DevExpress.XtraEditors.PanelControl panelControl;
        private DevExpress.XtraEditors.GroupControl infoGroupControl;
        private DevExpress.XtraEditors.LabelControl orderLabelControl;
        private DevExpress.XtraEditors.ButtonEdit orderButtonEdit;
        private DevExpress.XtraEditors.LabelControl packetCountLabelControl;
        private DevExpress.XtraEditors.SpinEdit packetCountSpinEdit;
    }
}
