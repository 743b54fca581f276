namespace Galdatix.Dralebex.Backoffice
{
    partial class ItemFifoDayDefinitionDetailForm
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
            this.detailRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.saveBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.detailRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.detailRecordRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.infoGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.detailBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.itemCodeButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.itemCodeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.itemNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.itemNameLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.fifoDaySpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.fifoDayLabelControl = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.detailRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoGroupControl)).BeginInit();
            this.infoGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detailBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCodeButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fifoDaySpinEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // detailRibbonControl
            // 
            this.detailRibbonControl.ApplicationButtonText = null;
            this.detailRibbonControl.ExpandCollapseItem.Id = 0;
            this.detailRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.detailRibbonControl.ExpandCollapseItem,
            this.saveBarButtonItem,
            this.exitBarButtonItem});
            this.detailRibbonControl.Location = new System.Drawing.Point(0, 0);
            this.detailRibbonControl.MaxItemId = 3;
            this.detailRibbonControl.Name = "detailRibbonControl";
            this.detailRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.detailRibbonPage});
            this.detailRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.detailRibbonControl.ShowCategoryInCaption = false;
            this.detailRibbonControl.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.detailRibbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.detailRibbonControl.ShowToolbarCustomizeItem = false;
            this.detailRibbonControl.Size = new System.Drawing.Size(334, 95);
            this.detailRibbonControl.Toolbar.ShowCustomizeItem = false;
            this.detailRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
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
            this.exitBarButtonItem.Id = 2;
            this.exitBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.exit;
            this.exitBarButtonItem.Name = "exitBarButtonItem";
            this.exitBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exitBarButtonItem_ItemClick);
            // 
            // detailRibbonPage
            // 
            this.detailRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.detailRecordRibbonPageGroup});
            this.detailRibbonPage.Name = "detailRibbonPage";
            this.detailRibbonPage.Text = "Stok Fifo Gün";
            // 
            // detailRecordRibbonPageGroup
            // 
            this.detailRecordRibbonPageGroup.ItemLinks.Add(this.saveBarButtonItem);
            this.detailRecordRibbonPageGroup.ItemLinks.Add(this.exitBarButtonItem);
            this.detailRecordRibbonPageGroup.Name = "detailRecordRibbonPageGroup";
            this.detailRecordRibbonPageGroup.ShowCaptionButton = false;
            this.detailRecordRibbonPageGroup.Text = "İşlemler";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.infoGroupControl);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 95);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(334, 122);
            this.panelControl1.TabIndex = 0;
            // 
            // infoGroupControl
            // 
            this.infoGroupControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.infoGroupControl.Controls.Add(this.itemCodeButtonEdit);
            this.infoGroupControl.Controls.Add(this.itemCodeLabelControl);
            this.infoGroupControl.Controls.Add(this.itemNameTextEdit);
            this.infoGroupControl.Controls.Add(this.itemNameLabelControl);
            this.infoGroupControl.Controls.Add(this.fifoDaySpinEdit);
            this.infoGroupControl.Controls.Add(this.fifoDayLabelControl);
            this.infoGroupControl.Location = new System.Drawing.Point(8, 8);
            this.infoGroupControl.Name = "infoGroupControl";
            this.infoGroupControl.Size = new System.Drawing.Size(318, 106);
            this.infoGroupControl.TabIndex = 0;
            this.infoGroupControl.Text = "Fifo Gün Bilgileri";
            // 
            // itemCodeLabelControl
            // 
            this.itemCodeLabelControl.Location = new System.Drawing.Point(8, 31);
            this.itemCodeLabelControl.Name = "itemCodeLabelControl";
            this.itemCodeLabelControl.TabIndex = 0;
            this.itemCodeLabelControl.Text = "Stok Kodu";
            // 
            // itemCodeButtonEdit
            // 
            this.itemCodeButtonEdit.Location = new System.Drawing.Point(110, 28);
            this.itemCodeButtonEdit.MenuManager = this.detailRibbonControl;
            this.itemCodeButtonEdit.Name = "itemCodeButtonEdit";
            this.itemCodeButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.itemCodeButtonEdit.Size = new System.Drawing.Size(200, 20);
            this.itemCodeButtonEdit.TabIndex = 1;
            this.itemCodeButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.itemCodeButtonEdit_ButtonClick);
            this.itemCodeButtonEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.itemCodeButtonEdit_KeyUp);
            // 
            // itemNameLabelControl
            // 
            this.itemNameLabelControl.Location = new System.Drawing.Point(8, 55);
            this.itemNameLabelControl.Name = "itemNameLabelControl";
            this.itemNameLabelControl.TabIndex = 2;
            this.itemNameLabelControl.Text = "Stok Adı";
            // 
            // itemNameTextEdit
            // 
            this.itemNameTextEdit.Location = new System.Drawing.Point(110, 52);
            this.itemNameTextEdit.MenuManager = this.detailRibbonControl;
            this.itemNameTextEdit.Name = "itemNameTextEdit";
            this.itemNameTextEdit.Properties.ReadOnly = true;
            this.itemNameTextEdit.Size = new System.Drawing.Size(200, 20);
            this.itemNameTextEdit.TabIndex = 3;
            // 
            // fifoDayLabelControl
            // 
            this.fifoDayLabelControl.Location = new System.Drawing.Point(8, 79);
            this.fifoDayLabelControl.Name = "fifoDayLabelControl";
            this.fifoDayLabelControl.TabIndex = 4;
            this.fifoDayLabelControl.Text = "FİFO Gün Sayısı";
            // 
            // fifoDaySpinEdit
            // 
            this.fifoDaySpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "FIFODAY", true));
            this.fifoDaySpinEdit.Location = new System.Drawing.Point(110, 76);
            this.fifoDaySpinEdit.MenuManager = this.detailRibbonControl;
            this.fifoDaySpinEdit.Name = "fifoDaySpinEdit";
            this.fifoDaySpinEdit.Properties.IsFloatValue = false;
            this.fifoDaySpinEdit.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.fifoDaySpinEdit.Size = new System.Drawing.Size(200, 20);
            this.fifoDaySpinEdit.TabIndex = 5;
            // 
            // detailBindingSource
            // 
            this.detailBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.ITEM_FIFODAY);
            // 
            // ItemFifoDayDefinitionDetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 217);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.detailRibbonControl);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(344, 249);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(344, 249);
            this.Name = "ItemFifoDayDefinitionDetailForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Stok Fifo Gün";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ItemFifoDayDefinitionDetailForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.detailRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.infoGroupControl)).EndInit();
            this.infoGroupControl.ResumeLayout(false);
            this.infoGroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detailBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCodeButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fifoDaySpinEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl detailRibbonControl;
        private DevExpress.XtraBars.BarButtonItem saveBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem exitBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage detailRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup detailRecordRibbonPageGroup;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.GroupControl infoGroupControl;
        private System.Windows.Forms.BindingSource detailBindingSource;
        private DevExpress.XtraEditors.ButtonEdit itemCodeButtonEdit;
        private DevExpress.XtraEditors.LabelControl itemCodeLabelControl;
        private DevExpress.XtraEditors.TextEdit itemNameTextEdit;
        private DevExpress.XtraEditors.LabelControl itemNameLabelControl;
        private DevExpress.XtraEditors.SpinEdit fifoDaySpinEdit;
        private DevExpress.XtraEditors.LabelControl fifoDayLabelControl;
    }
}
