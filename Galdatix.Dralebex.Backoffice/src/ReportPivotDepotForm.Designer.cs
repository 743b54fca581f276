namespace Galdatix.Dralebex.Backoffice
{
    partial class ReportPivotDepotForm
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
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.definitionListRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.printBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.rowCountBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.doDefaultDesignBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.refreshBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.definitionListRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.processRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.reportGridBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.parametersGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.depotPivotGridControl = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.ITEMCODEField = new DevExpress.XtraPivotGrid.PivotGridField();
            this.ITEMNAMEField = new DevExpress.XtraPivotGrid.PivotGridField();
            this.ITEMNAME2Field = new DevExpress.XtraPivotGrid.PivotGridField();
            this.ITEMNAME3Field = new DevExpress.XtraPivotGrid.PivotGridField();
            this.UNITCODEField = new DevExpress.XtraPivotGrid.PivotGridField();
            this.MAINUNITField = new DevExpress.XtraPivotGrid.PivotGridField();
            this.AMOUNTField = new DevExpress.XtraPivotGrid.PivotGridField();
            this.startDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.sourceIndexLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.whouseBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.definitionListRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportGridBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.parametersGroupControl)).BeginInit();
            this.parametersGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.depotPivotGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceIndexLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.whouseBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // definitionListRibbonControl
            // 
            this.definitionListRibbonControl.ApplicationButtonText = null;
            this.definitionListRibbonControl.AutoSizeItems = true;
            this.definitionListRibbonControl.ExpandCollapseItem.Id = 0;
            this.definitionListRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.definitionListRibbonControl.ExpandCollapseItem,
            this.exitBarButtonItem,
            this.printBarButtonItem,
            this.rowCountBarStaticItem,
            this.doDefaultDesignBarButtonItem,
            this.refreshBarButtonItem,
            this.definitionListRibbonControl.SearchEditItem});
            this.definitionListRibbonControl.Location = new System.Drawing.Point(0, 0);
            this.definitionListRibbonControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.definitionListRibbonControl.MaxItemId = 17;
            this.definitionListRibbonControl.Name = "definitionListRibbonControl";
            this.definitionListRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.definitionListRibbonPage});
            this.definitionListRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.definitionListRibbonControl.ShowCategoryInCaption = false;
            this.definitionListRibbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.definitionListRibbonControl.ShowToolbarCustomizeItem = false;
            this.definitionListRibbonControl.Size = new System.Drawing.Size(954, 95);
            this.definitionListRibbonControl.StatusBar = this.ribbonStatusBar;
            this.definitionListRibbonControl.Toolbar.ShowCustomizeItem = false;
            this.definitionListRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // exitBarButtonItem
            // 
            this.exitBarButtonItem.Caption = "Kapat";
            this.exitBarButtonItem.Id = 6;
            this.exitBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.exit;
            this.exitBarButtonItem.Name = "exitBarButtonItem";
            this.exitBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exitBarButtonItem_ItemClick);
            // 
            // printBarButtonItem
            // 
            this.printBarButtonItem.Caption = "Yazdır";
            this.printBarButtonItem.Id = 9;
            this.printBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.printer;
            this.printBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.printer;
            this.printBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.printBarButtonItem.Name = "printBarButtonItem";
            this.printBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printBarButtonItem_ItemClick);
            // 
            // rowCountBarStaticItem
            // 
            this.rowCountBarStaticItem.Caption = "Kayıt Sayısı : ";
            this.rowCountBarStaticItem.Id = 11;
            this.rowCountBarStaticItem.Name = "rowCountBarStaticItem";
            // 
            // doDefaultDesignBarButtonItem
            // 
            this.doDefaultDesignBarButtonItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.doDefaultDesignBarButtonItem.Id = 15;
            this.doDefaultDesignBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.paint_brush;
            this.doDefaultDesignBarButtonItem.Name = "doDefaultDesignBarButtonItem";
            toolTipItem1.Text = "Varsayılan Tasarım";
            superToolTip1.Items.Add(toolTipItem1);
            this.doDefaultDesignBarButtonItem.SuperTip = superToolTip1;
            this.doDefaultDesignBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.doDefaultDesignBarButtonItem_ItemClick);
            // 
            // refreshBarButtonItem
            // 
            this.refreshBarButtonItem.Caption = "Yenile";
            this.refreshBarButtonItem.Id = 16;
            this.refreshBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.refresh;
            this.refreshBarButtonItem.Name = "refreshBarButtonItem";
            this.refreshBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshBarButtonItem_ItemClick);
            // 
            // definitionListRibbonPage
            // 
            this.definitionListRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.processRibbonPageGroup});
            this.definitionListRibbonPage.Name = "definitionListRibbonPage";
            this.definitionListRibbonPage.Text = "Rapor Tasarım";
            // 
            // processRibbonPageGroup
            // 
            this.processRibbonPageGroup.ItemLinks.Add(this.printBarButtonItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.refreshBarButtonItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.exitBarButtonItem);
            this.processRibbonPageGroup.Name = "processRibbonPageGroup";
            this.processRibbonPageGroup.ShowCaptionButton = false;
            this.processRibbonPageGroup.Text = "İşlemler";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.rowCountBarStaticItem);
            this.ribbonStatusBar.ItemLinks.Add(this.doDefaultDesignBarButtonItem);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 534);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.definitionListRibbonControl;
            this.ribbonStatusBar.Size = new System.Drawing.Size(954, 27);
            // 
            // reportGridBindingSource
            // 
            this.reportGridBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.REPORT_TOTAL_DEPOT_AMOUNT);
            // 
            // parametersGroupControl
            // 
            this.parametersGroupControl.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 15F);
            this.parametersGroupControl.AppearanceCaption.Options.UseFont = true;
            this.parametersGroupControl.Controls.Add(this.depotPivotGridControl);
            this.parametersGroupControl.Controls.Add(this.startDateEdit);
            this.parametersGroupControl.Controls.Add(this.labelControl3);
            this.parametersGroupControl.Controls.Add(this.labelControl1);
            this.parametersGroupControl.Controls.Add(this.sourceIndexLookUpEdit);
            this.parametersGroupControl.Controls.Add(this.labelControl2);
            this.parametersGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.parametersGroupControl.Location = new System.Drawing.Point(0, 95);
            this.parametersGroupControl.Name = "parametersGroupControl";
            this.parametersGroupControl.Size = new System.Drawing.Size(954, 439);
            this.parametersGroupControl.TabIndex = 3;
            // 
            // depotPivotGridControl
            // 
            this.depotPivotGridControl.DataSource = this.reportGridBindingSource;
            this.depotPivotGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.depotPivotGridControl.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.ITEMCODEField,
            this.ITEMNAMEField,
            this.ITEMNAME2Field,
            this.ITEMNAME3Field,
            this.UNITCODEField,
            this.MAINUNITField,
            this.AMOUNTField});
            this.depotPivotGridControl.Location = new System.Drawing.Point(2, 31);
            this.depotPivotGridControl.Name = "depotPivotGridControl";
            this.depotPivotGridControl.OptionsView.ShowColumnGrandTotals = false;
            this.depotPivotGridControl.Size = new System.Drawing.Size(950, 406);
            this.depotPivotGridControl.TabIndex = 16;
            this.depotPivotGridControl.CustomDrawCell += new DevExpress.XtraPivotGrid.PivotCustomDrawCellEventHandler(this.depotPivotGridControl_CustomDrawCell);
            // 
            // ITEMCODEField
            // 
            this.ITEMCODEField.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.ITEMCODEField.AreaIndex = 0;
            this.ITEMCODEField.Caption = "Malzeme Kodu";
            this.ITEMCODEField.FieldName = "ITEMCODE";
            this.ITEMCODEField.Name = "ITEMCODEField";
            this.ITEMCODEField.Width = 150;
            // 
            // ITEMNAMEField
            // 
            this.ITEMNAMEField.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.ITEMNAMEField.AreaIndex = 1;
            this.ITEMNAMEField.Caption = "Malzeme Açıklaması";
            this.ITEMNAMEField.FieldName = "ITEMNAME";
            this.ITEMNAMEField.Name = "ITEMNAMEField";
            this.ITEMNAMEField.Width = 250;
            // 
            // ITEMNAME2Field
            // 
            this.ITEMNAME2Field.AreaIndex = 0;
            this.ITEMNAME2Field.Caption = "Malzeme Açıklaması 2";
            this.ITEMNAME2Field.FieldName = "ITEMNAME2";
            this.ITEMNAME2Field.Name = "ITEMNAME2Field";
            // 
            // ITEMNAME3Field
            // 
            this.ITEMNAME3Field.AreaIndex = 1;
            this.ITEMNAME3Field.Caption = "Malzeme Açıklaması 3";
            this.ITEMNAME3Field.FieldName = "ITEMNAME3";
            this.ITEMNAME3Field.Name = "ITEMNAME3Field";
            // 
            // UNITCODEField
            // 
            this.UNITCODEField.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.UNITCODEField.AreaIndex = 0;
            this.UNITCODEField.Caption = "Birim";
            this.UNITCODEField.FieldName = "UNITCODE";
            this.UNITCODEField.Name = "UNITCODEField";
            // 
            // MAINUNITField
            // 
            this.MAINUNITField.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.MAINUNITField.AreaIndex = 1;
            this.MAINUNITField.FieldName = "MAINUNIT";
            this.MAINUNITField.Name = "MAINUNITField";
            this.MAINUNITField.Visible = false;
            // 
            // AMOUNTField
            // 
            this.AMOUNTField.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.AMOUNTField.AreaIndex = 0;
            this.AMOUNTField.Caption = "Miktar";
            this.AMOUNTField.FieldName = "AMOUNT";
            this.AMOUNTField.Name = "AMOUNTField";
            // 
            // startDateEdit
            // 
            this.startDateEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.startDateEdit.EditValue = new System.DateTime(2015, 1, 29, 0, 0, 0, 0);
            this.startDateEdit.Location = new System.Drawing.Point(635, 7);
            this.startDateEdit.Name = "startDateEdit";
            this.startDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.startDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.startDateEdit.Size = new System.Drawing.Size(107, 20);
            this.startDateEdit.TabIndex = 15;
            this.startDateEdit.EditValueChanged += new System.EventHandler(this.startDateEdit_EditValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl3.Location = new System.Drawing.Point(605, 10);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(24, 13);
            this.labelControl3.TabIndex = 14;
            this.labelControl3.Text = "Tarih";
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Location = new System.Drawing.Point(763, 10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(31, 13);
            this.labelControl1.TabIndex = 13;
            this.labelControl1.Text = "Ambar";
            // 
            // sourceIndexLookUpEdit
            // 
            this.sourceIndexLookUpEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sourceIndexLookUpEdit.Location = new System.Drawing.Point(800, 7);
            this.sourceIndexLookUpEdit.Name = "sourceIndexLookUpEdit";
            this.sourceIndexLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sourceIndexLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NAME", "Saklı Yordam")});
            this.sourceIndexLookUpEdit.Properties.DataSource = this.whouseBindingSource;
            this.sourceIndexLookUpEdit.Properties.DisplayMember = "NAME";
            this.sourceIndexLookUpEdit.Properties.NullText = "Seçiniz..";
            this.sourceIndexLookUpEdit.Properties.ValueMember = "NR";
            this.sourceIndexLookUpEdit.Size = new System.Drawing.Size(149, 20);
            this.sourceIndexLookUpEdit.TabIndex = 12;
            this.sourceIndexLookUpEdit.EditValueChanged += new System.EventHandler(this.sourceIndexLookUpEdit_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(5, 9);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(97, 13);
            this.labelControl2.TabIndex = 9;
            this.labelControl2.Text = "Depo Durum Raporu";
            // 
            // ReportPivotDepotForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(954, 561);
            this.Controls.Add(this.parametersGroupControl);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.definitionListRibbonControl);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "ReportPivotDepotForm";
            this.ShowIcon = false;
            this.Text = "Depo Raporu";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ReportDepotsForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.definitionListRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportGridBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.parametersGroupControl)).EndInit();
            this.parametersGroupControl.ResumeLayout(false);
            this.parametersGroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.depotPivotGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceIndexLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.whouseBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl definitionListRibbonControl;
        private DevExpress.XtraBars.Ribbon.RibbonPage definitionListRibbonPage;
        private DevExpress.XtraBars.BarButtonItem exitBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup processRibbonPageGroup;
        private DevExpress.XtraBars.BarButtonItem printBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarStaticItem rowCountBarStaticItem;
        private DevExpress.XtraBars.BarButtonItem doDefaultDesignBarButtonItem;
        private DevExpress.XtraEditors.GroupControl parametersGroupControl;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.BindingSource reportGridBindingSource;
        private DevExpress.XtraEditors.DateEdit startDateEdit;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit sourceIndexLookUpEdit;
        private System.Windows.Forms.BindingSource whouseBindingSource;
        private DevExpress.XtraBars.BarButtonItem refreshBarButtonItem;
        private DevExpress.XtraPivotGrid.PivotGridControl depotPivotGridControl;
        private DevExpress.XtraPivotGrid.PivotGridField ITEMCODEField;
        private DevExpress.XtraPivotGrid.PivotGridField ITEMNAMEField;
        private DevExpress.XtraPivotGrid.PivotGridField ITEMNAME2Field;
        private DevExpress.XtraPivotGrid.PivotGridField ITEMNAME3Field;
        private DevExpress.XtraPivotGrid.PivotGridField UNITCODEField;
        private DevExpress.XtraPivotGrid.PivotGridField AMOUNTField;
        private DevExpress.XtraPivotGrid.PivotGridField MAINUNITField;
    }
}
