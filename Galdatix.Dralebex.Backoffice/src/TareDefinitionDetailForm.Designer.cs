using Galdatix.Dralebex.Backoffice.Properties;

namespace Galdatix.Dralebex.Backoffice
{
    partial class TareDefinitionDetailForm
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
            this.TERMINALDataFormRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.saveBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.TERMINALDataFormRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.terminalDetailFormRecordRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.terminalInfoGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.nameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.detailBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.amountTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.weightTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.definitionTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.activeCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.TERMINALDataFormRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalInfoGroupControl)).BeginInit();
            this.terminalInfoGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.weightTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.definitionTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.activeCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // TERMINALDataFormRibbonControl
            // 
            this.TERMINALDataFormRibbonControl.ApplicationButtonText = null;
            this.TERMINALDataFormRibbonControl.AutoSizeItems = true;
            this.TERMINALDataFormRibbonControl.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Blue;
            this.TERMINALDataFormRibbonControl.ExpandCollapseItem.Id = 0;
            this.TERMINALDataFormRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.TERMINALDataFormRibbonControl.ExpandCollapseItem,
            this.TERMINALDataFormRibbonControl.SearchEditItem,
            this.saveBarButtonItem,
            this.exitBarButtonItem});
            this.TERMINALDataFormRibbonControl.Location = new System.Drawing.Point(0, 0);
            this.TERMINALDataFormRibbonControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.TERMINALDataFormRibbonControl.MaxItemId = 9;
            this.TERMINALDataFormRibbonControl.Name = "TERMINALDataFormRibbonControl";
            this.TERMINALDataFormRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.TERMINALDataFormRibbonPage});
            this.TERMINALDataFormRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.TERMINALDataFormRibbonControl.ShowCategoryInCaption = false;
            this.TERMINALDataFormRibbonControl.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.TERMINALDataFormRibbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.TERMINALDataFormRibbonControl.ShowToolbarCustomizeItem = false;
            this.TERMINALDataFormRibbonControl.Size = new System.Drawing.Size(334, 95);
            this.TERMINALDataFormRibbonControl.Toolbar.ShowCustomizeItem = false;
            this.TERMINALDataFormRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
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
            // TERMINALDataFormRibbonPage
            // 
            this.TERMINALDataFormRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.terminalDetailFormRecordRibbonPageGroup});
            this.TERMINALDataFormRibbonPage.Name = "TERMINALDataFormRibbonPage";
            this.TERMINALDataFormRibbonPage.Text = "Teminal";
            // 
            // terminalDetailFormRecordRibbonPageGroup
            // 
            this.terminalDetailFormRecordRibbonPageGroup.ItemLinks.Add(this.saveBarButtonItem);
            this.terminalDetailFormRecordRibbonPageGroup.ItemLinks.Add(this.exitBarButtonItem);
            this.terminalDetailFormRecordRibbonPageGroup.Name = "terminalDetailFormRecordRibbonPageGroup";
            this.terminalDetailFormRecordRibbonPageGroup.ShowCaptionButton = false;
            this.terminalDetailFormRecordRibbonPageGroup.Text = "İşlemler";
            // 
            // terminalInfoGroupControl
            // 
            this.terminalInfoGroupControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.terminalInfoGroupControl.Controls.Add(this.nameTextEdit);
            this.terminalInfoGroupControl.Controls.Add(this.amountTextEdit);
            this.terminalInfoGroupControl.Controls.Add(this.labelControl7);
            this.terminalInfoGroupControl.Controls.Add(this.labelControl6);
            this.terminalInfoGroupControl.Controls.Add(this.labelControl2);
            this.terminalInfoGroupControl.Controls.Add(this.weightTextEdit);
            this.terminalInfoGroupControl.Controls.Add(this.definitionTextEdit);
            this.terminalInfoGroupControl.Controls.Add(this.labelControl5);
            this.terminalInfoGroupControl.Controls.Add(this.activeCheckEdit);
            this.terminalInfoGroupControl.Location = new System.Drawing.Point(8, 8);
            this.terminalInfoGroupControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.terminalInfoGroupControl.Name = "terminalInfoGroupControl";
            this.terminalInfoGroupControl.Size = new System.Drawing.Size(318, 150);
            this.terminalInfoGroupControl.TabIndex = 0;
            this.terminalInfoGroupControl.Text = "Dara Bilgileri";
            // 
            // nameTextEdit
            // 
            this.nameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "NAME", true));
            this.nameTextEdit.Location = new System.Drawing.Point(110, 28);
            this.nameTextEdit.MenuManager = this.TERMINALDataFormRibbonControl;
            this.nameTextEdit.Name = "nameTextEdit";
            this.nameTextEdit.Properties.MaxLength = 50;
            this.nameTextEdit.Size = new System.Drawing.Size(200, 20);
            this.nameTextEdit.TabIndex = 1;
            // 
            // detailBindingSource
            // 
            this.detailBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.TARE_CARD);
            // 
            // amountTextEdit
            // 
            this.amountTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "AMOUNT", true));
            this.amountTextEdit.Location = new System.Drawing.Point(110, 76);
            this.amountTextEdit.MenuManager = this.TERMINALDataFormRibbonControl;
            this.amountTextEdit.Name = "amountTextEdit";
            this.amountTextEdit.Size = new System.Drawing.Size(200, 20);
            this.amountTextEdit.TabIndex = 5;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(8, 79);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(29, 13);
            this.labelControl7.TabIndex = 4;
            this.labelControl7.Text = "Miktar";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(8, 31);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(15, 13);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "Adı";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(8, 103);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(28, 13);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "Ağırlık";
            // 
            // weightTextEdit
            // 
            this.weightTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "WEIGHT", true));
            this.weightTextEdit.Location = new System.Drawing.Point(110, 100);
            this.weightTextEdit.MenuManager = this.TERMINALDataFormRibbonControl;
            this.weightTextEdit.Name = "weightTextEdit";
            this.weightTextEdit.Size = new System.Drawing.Size(200, 20);
            this.weightTextEdit.TabIndex = 7;
            // 
            // definitionTextEdit
            // 
            this.definitionTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "DEFINITION", true));
            this.definitionTextEdit.Location = new System.Drawing.Point(110, 52);
            this.definitionTextEdit.MenuManager = this.TERMINALDataFormRibbonControl;
            this.definitionTextEdit.Name = "definitionTextEdit";
            this.definitionTextEdit.Properties.MaxLength = 100;
            this.definitionTextEdit.Size = new System.Drawing.Size(200, 20);
            this.definitionTextEdit.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(8, 55);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 13);
            this.labelControl5.TabIndex = 2;
            this.labelControl5.Text = "Açıklaması";
            // 
            // activeCheckEdit
            // 
            this.activeCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailBindingSource, "ISACTIVE", true));
            this.activeCheckEdit.Location = new System.Drawing.Point(8, 124);
            this.activeCheckEdit.MenuManager = this.TERMINALDataFormRibbonControl;
            this.activeCheckEdit.Name = "activeCheckEdit";
            this.activeCheckEdit.Properties.Caption = "Aktif";
            this.activeCheckEdit.Size = new System.Drawing.Size(95, 19);
            this.activeCheckEdit.TabIndex = 8;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.terminalInfoGroupControl);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 95);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(334, 165);
            this.panelControl1.TabIndex = 0;
            // 
            // TareDefinitionDetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 260);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.TERMINALDataFormRibbonControl);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(344, 292);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(344, 292);
            this.Name = "TareDefinitionDetailForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dara";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.TareDefinitionDetailForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.TERMINALDataFormRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalInfoGroupControl)).EndInit();
            this.terminalInfoGroupControl.ResumeLayout(false);
            this.terminalInfoGroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.weightTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.definitionTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.activeCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl TERMINALDataFormRibbonControl;
        private DevExpress.XtraBars.BarButtonItem saveBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem exitBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage TERMINALDataFormRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup terminalDetailFormRecordRibbonPageGroup;
        private DevExpress.XtraEditors.GroupControl terminalInfoGroupControl;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.CheckEdit activeCheckEdit;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit definitionTextEdit;
        private DevExpress.XtraEditors.TextEdit weightTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.BindingSource detailBindingSource;
        private DevExpress.XtraEditors.TextEdit amountTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit nameTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl6;
    }
}
