namespace Galdatix.Dralebex.Backoffice
{
    partial class OtoTransferMonitorForm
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
            this.refreshBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.filterPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.startDateLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.startDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.endDateLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.endDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.autoTransferGridControl = new DevExpress.XtraGrid.GridControl();
            this.autoTransferGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterPanelControl)).BeginInit();
            this.filterPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.autoTransferGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoTransferGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.refreshBarButtonItem,
            this.exitBarButtonItem});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 3;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.Size = new System.Drawing.Size(900, 95);
            // 
            // refreshBarButtonItem
            // 
            this.refreshBarButtonItem.Caption = "Yenile";
            this.refreshBarButtonItem.Id = 1;
            this.refreshBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.refresh;
            this.refreshBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.refreshBarButtonItem.Name = "refreshBarButtonItem";
            this.refreshBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshBarButtonItem_ItemClick);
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
            this.ribbonPageGroup1.ItemLinks.Add(this.refreshBarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.exitBarButtonItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // filterPanelControl
            // 
            this.filterPanelControl.Controls.Add(this.startDateLabelControl);
            this.filterPanelControl.Controls.Add(this.startDateEdit);
            this.filterPanelControl.Controls.Add(this.endDateLabelControl);
            this.filterPanelControl.Controls.Add(this.endDateEdit);
            this.filterPanelControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.filterPanelControl.Name = "filterPanelControl";
            this.filterPanelControl.Size = new System.Drawing.Size(900, 40);
            this.filterPanelControl.TabIndex = 1;
            // 
            // startDateLabelControl
            // 
            this.startDateLabelControl.Location = new System.Drawing.Point(12, 13);
            this.startDateLabelControl.Name = "startDateLabelControl";
            this.startDateLabelControl.Text = "Başlangıç Tarihi";
            // 
            // startDateEdit
            // 
            this.startDateEdit.EditValue = null;
            this.startDateEdit.Location = new System.Drawing.Point(110, 10);
            this.startDateEdit.Name = "startDateEdit";
            this.startDateEdit.Size = new System.Drawing.Size(120, 20);
            this.startDateEdit.TabIndex = 0;
            // 
            // endDateLabelControl
            // 
            this.endDateLabelControl.Location = new System.Drawing.Point(250, 13);
            this.endDateLabelControl.Name = "endDateLabelControl";
            this.endDateLabelControl.Text = "Bitiş Tarihi";
            // 
            // endDateEdit
            // 
            this.endDateEdit.EditValue = null;
            this.endDateEdit.Location = new System.Drawing.Point(330, 10);
            this.endDateEdit.Name = "endDateEdit";
            this.endDateEdit.Size = new System.Drawing.Size(120, 20);
            this.endDateEdit.TabIndex = 1;
            // 
            // autoTransferGridControl
            // 
            this.autoTransferGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.autoTransferGridControl.MainView = this.autoTransferGridView;
            this.autoTransferGridControl.Name = "autoTransferGridControl";
            this.autoTransferGridControl.TabIndex = 2;
            this.autoTransferGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.autoTransferGridView});
            // 
            // autoTransferGridView
            // 
            this.autoTransferGridView.GridControl = this.autoTransferGridControl;
            this.autoTransferGridView.Name = "autoTransferGridView";
            this.autoTransferGridView.OptionsBehavior.Editable = false;
            this.autoTransferGridView.OptionsView.ShowGroupPanel = false;
            // 
            // OtoTransferMonitorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.autoTransferGridControl);
            this.Controls.Add(this.filterPanelControl);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "OtoTransferMonitorForm";
            this.Text = "Otomatik Transfer Bilgileri";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OtoTransferMonitorForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterPanelControl)).EndInit();
            this.filterPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.autoTransferGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoTransferGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem refreshBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem exitBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraEditors.PanelControl filterPanelControl;
        private DevExpress.XtraEditors.LabelControl startDateLabelControl;
        private DevExpress.XtraEditors.DateEdit startDateEdit;
        private DevExpress.XtraEditors.LabelControl endDateLabelControl;
        private DevExpress.XtraEditors.DateEdit endDateEdit;
        private DevExpress.XtraGrid.GridControl autoTransferGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView autoTransferGridView;
    }
}
