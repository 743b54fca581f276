namespace Galdatix.Dralebex.Backoffice
{
    partial class WsTerminalsForm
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
            this.WsTerminalsRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.saveBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.WsTerminalsRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.processRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.fillPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.wsGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.wsListGridControl = new DevExpress.XtraGrid.GridControl();
            this.wsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.wsListGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.terminalsGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.terminalsCheckedListBoxControl = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.terminalsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.checkEdit6 = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.WsTerminalsRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fillPanelControl)).BeginInit();
            this.fillPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wsGroupControl)).BeginInit();
            this.wsGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wsListGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wsListGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalsGroupControl)).BeginInit();
            this.terminalsGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.terminalsCheckedListBoxControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit6.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // WsTerminalsRibbonControl
            // 
            this.WsTerminalsRibbonControl.ExpandCollapseItem.Id = 0;
            this.WsTerminalsRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.WsTerminalsRibbonControl.ExpandCollapseItem,
            this.WsTerminalsRibbonControl.SearchEditItem,
            this.saveBarButtonItem,
            this.exitBarButtonItem});
            this.WsTerminalsRibbonControl.Location = new System.Drawing.Point(0, 0);
            this.WsTerminalsRibbonControl.MaxItemId = 3;
            this.WsTerminalsRibbonControl.Name = "WsTerminalsRibbonControl";
            this.WsTerminalsRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.WsTerminalsRibbonPage});
            this.WsTerminalsRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.WsTerminalsRibbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.WsTerminalsRibbonControl.Size = new System.Drawing.Size(597, 95);
            this.WsTerminalsRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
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
            // WsTerminalsRibbonPage
            // 
            this.WsTerminalsRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.processRibbonPageGroup});
            this.WsTerminalsRibbonPage.Name = "WsTerminalsRibbonPage";
            this.WsTerminalsRibbonPage.Text = "Etiket Parametreleri";
            // 
            // processRibbonPageGroup
            // 
            this.processRibbonPageGroup.ItemLinks.Add(this.saveBarButtonItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.exitBarButtonItem);
            this.processRibbonPageGroup.Name = "processRibbonPageGroup";
            this.processRibbonPageGroup.ShowCaptionButton = false;
            this.processRibbonPageGroup.Text = "İşlemler";
            // 
            // fillPanelControl
            // 
            this.fillPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.fillPanelControl.Controls.Add(this.splitContainerControl1);
            this.fillPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fillPanelControl.Location = new System.Drawing.Point(0, 95);
            this.fillPanelControl.Name = "fillPanelControl";
            this.fillPanelControl.Padding = new System.Windows.Forms.Padding(8);
            this.fillPanelControl.Size = new System.Drawing.Size(597, 436);
            this.fillPanelControl.TabIndex = 1;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Location = new System.Drawing.Point(8, 8);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.wsGroupControl);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.terminalsGroupControl);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(581, 420);
            this.splitContainerControl1.SplitterPosition = 216;
            this.splitContainerControl1.TabIndex = 2;
            // 
            // wsGroupControl
            // 
            this.wsGroupControl.Controls.Add(this.wsListGridControl);
            this.wsGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wsGroupControl.Location = new System.Drawing.Point(0, 0);
            this.wsGroupControl.Name = "wsGroupControl";
            this.wsGroupControl.Size = new System.Drawing.Size(360, 420);
            this.wsGroupControl.TabIndex = 0;
            this.wsGroupControl.Text = "İş İstasyonları";
            // 
            // wsListGridControl
            // 
            this.wsListGridControl.DataSource = this.wsBindingSource;
            this.wsListGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wsListGridControl.Location = new System.Drawing.Point(2, 20);
            this.wsListGridControl.MainView = this.wsListGridView;
            this.wsListGridControl.Name = "wsListGridControl";
            this.wsListGridControl.Size = new System.Drawing.Size(356, 398);
            this.wsListGridControl.TabIndex = 1;
            this.wsListGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.wsListGridView});
            // 
            // wsListGridView
            // 
            this.wsListGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCODE,
            this.colNAME});
            this.wsListGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.wsListGridView.GridControl = this.wsListGridControl;
            this.wsListGridView.Name = "wsListGridView";
            this.wsListGridView.OptionsBehavior.Editable = false;
            this.wsListGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.wsListGridView.OptionsView.ShowAutoFilterRow = true;
            this.wsListGridView.OptionsView.ShowGroupPanel = false;
            this.wsListGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.wsListGridView_FocusedRowChanged);
            // 
            // colCODE
            // 
            this.colCODE.Caption = "Kodu";
            this.colCODE.FieldName = "CODE";
            this.colCODE.Name = "colCODE";
            this.colCODE.Visible = true;
            this.colCODE.VisibleIndex = 0;
            // 
            // colNAME
            // 
            this.colNAME.Caption = "Adı";
            this.colNAME.FieldName = "NAME";
            this.colNAME.Name = "colNAME";
            this.colNAME.Visible = true;
            this.colNAME.VisibleIndex = 1;
            // 
            // terminalsGroupControl
            // 
            this.terminalsGroupControl.Controls.Add(this.terminalsCheckedListBoxControl);
            this.terminalsGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.terminalsGroupControl.Location = new System.Drawing.Point(0, 0);
            this.terminalsGroupControl.Name = "terminalsGroupControl";
            this.terminalsGroupControl.Size = new System.Drawing.Size(216, 420);
            this.terminalsGroupControl.TabIndex = 1;
            this.terminalsGroupControl.Text = "Terminaller";
            // 
            // terminalsCheckedListBoxControl
            // 
            this.terminalsCheckedListBoxControl.CheckOnClick = true;
            this.terminalsCheckedListBoxControl.DataSource = this.terminalsBindingSource;
            this.terminalsCheckedListBoxControl.DisplayMember = "NAME";
            this.terminalsCheckedListBoxControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.terminalsCheckedListBoxControl.Location = new System.Drawing.Point(2, 20);
            this.terminalsCheckedListBoxControl.Name = "terminalsCheckedListBoxControl";
            this.terminalsCheckedListBoxControl.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.terminalsCheckedListBoxControl.Size = new System.Drawing.Size(212, 398);
            this.terminalsCheckedListBoxControl.TabIndex = 0;
            this.terminalsCheckedListBoxControl.ValueMember = "LOGICALREF";
            this.terminalsCheckedListBoxControl.ItemChecking += new DevExpress.XtraEditors.Controls.ItemCheckingEventHandler(this.terminalsCheckedListBoxControl_ItemChecking);
            // 
            // checkEdit6
            // 
            this.checkEdit6.Location = new System.Drawing.Point(7, 128);
            this.checkEdit6.MenuManager = this.WsTerminalsRibbonControl;
            this.checkEdit6.Name = "checkEdit6";
            this.checkEdit6.Properties.Caption = "Satış etiketi yazdırılırken üretim girişi yapılsın.";
            this.checkEdit6.Size = new System.Drawing.Size(576, 19);
            this.checkEdit6.TabIndex = 12;
            // 
            // WsTerminalsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(597, 531);
            this.Controls.Add(this.fillPanelControl);
            this.Controls.Add(this.WsTerminalsRibbonControl);
            this.MinimumSize = new System.Drawing.Size(533, 518);
            this.Name = "WsTerminalsForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "İş İstasyonu Terminalleri";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WsTerminalsForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.WsTerminalsRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fillPanelControl)).EndInit();
            this.fillPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.wsGroupControl)).EndInit();
            this.wsGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.wsListGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wsListGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalsGroupControl)).EndInit();
            this.terminalsGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.terminalsCheckedListBoxControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit6.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl WsTerminalsRibbonControl;
        private DevExpress.XtraBars.BarButtonItem saveBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem exitBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage WsTerminalsRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup processRibbonPageGroup;
        private DevExpress.XtraEditors.PanelControl fillPanelControl;
        private DevExpress.XtraEditors.GroupControl terminalsGroupControl;
        private DevExpress.XtraEditors.GroupControl wsGroupControl;
        private DevExpress.XtraEditors.CheckedListBoxControl terminalsCheckedListBoxControl;
        private System.Windows.Forms.BindingSource wsBindingSource;
        private System.Windows.Forms.BindingSource terminalsBindingSource;
        private DevExpress.XtraEditors.CheckEdit checkEdit6;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl wsListGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView wsListGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colCODE;
    }
}
