namespace Galdatix.Dralebex.Backoffice
{
    partial class TransferLineOrderItemListForm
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
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransferLineOrderItemListForm));
            this.transferLineOrderItemListRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.rowCountBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.doDefaultDesingBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.saveBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.orderSelectionBarEditItem = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.transferLineOrderItemListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.transferLineOrderItemListPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.orderInfoGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.orderFichenoButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.ficheNoLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.transferLineOrderItemListGridControl = new DevExpress.XtraGrid.GridControl();
            this.transferLineOrderItemListGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colITEMCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUNITCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSTAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colINSAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.transferLineOrderItemListRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transferLineOrderItemListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transferLineOrderItemListPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderInfoGroupControl)).BeginInit();
            this.orderInfoGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.orderFichenoButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.transferLineOrderItemListGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transferLineOrderItemListGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // transferLineOrderItemListRibbonControl
            // 
            this.transferLineOrderItemListRibbonControl.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Orange;
            this.transferLineOrderItemListRibbonControl.ExpandCollapseItem.Id = 0;
            this.transferLineOrderItemListRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.transferLineOrderItemListRibbonControl.ExpandCollapseItem,
            this.transferLineOrderItemListRibbonControl.SearchEditItem,
            this.exitBarButtonItem,
            this.rowCountBarStaticItem,
            this.doDefaultDesingBarButtonItem,
            this.saveBarButtonItem,
            this.orderSelectionBarEditItem});
            this.transferLineOrderItemListRibbonControl.Location = new System.Drawing.Point(0, 0);
            this.transferLineOrderItemListRibbonControl.MaxItemId = 13;
            this.transferLineOrderItemListRibbonControl.Name = "transferLineOrderItemListRibbonControl";
            this.transferLineOrderItemListRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.transferLineOrderItemListRibbonControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1});
            this.transferLineOrderItemListRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.transferLineOrderItemListRibbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.transferLineOrderItemListRibbonControl.Size = new System.Drawing.Size(984, 95);
            this.transferLineOrderItemListRibbonControl.StatusBar = this.ribbonStatusBar1;
            this.transferLineOrderItemListRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // exitBarButtonItem
            // 
            this.exitBarButtonItem.Caption = "Kapat";
            this.exitBarButtonItem.Id = 2;
            this.exitBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.exit;
            this.exitBarButtonItem.Name = "exitBarButtonItem";
            this.exitBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exitBarButtonItem_ItemClick);
            // 
            // rowCountBarStaticItem
            // 
            this.rowCountBarStaticItem.Caption = "Kayıt Sayısı : ";
            this.rowCountBarStaticItem.Id = 3;
            this.rowCountBarStaticItem.Name = "rowCountBarStaticItem";
            // 
            // doDefaultDesingBarButtonItem
            // 
            this.doDefaultDesingBarButtonItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.doDefaultDesingBarButtonItem.Id = 6;
            this.doDefaultDesingBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.paint_brush;
            this.doDefaultDesingBarButtonItem.Name = "doDefaultDesingBarButtonItem";
            toolTipItem1.Text = "Varsayılan Tasarım";
            superToolTip1.Items.Add(toolTipItem1);
            this.doDefaultDesingBarButtonItem.SuperTip = superToolTip1;
            this.doDefaultDesingBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.doDefaultDesingBarButtonItem_ItemClick);
            // 
            // saveBarButtonItem
            // 
            this.saveBarButtonItem.Caption = "Kaydet";
            this.saveBarButtonItem.Id = 10;
            this.saveBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.save;
            this.saveBarButtonItem.Name = "saveBarButtonItem";
            this.saveBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.saveBarButtonItem_ItemClick);
            // 
            // orderSelectionBarEditItem
            // 
            this.orderSelectionBarEditItem.Caption = "Emir";
            this.orderSelectionBarEditItem.Edit = this.repositoryItemLookUpEdit1;
            this.orderSelectionBarEditItem.Id = 12;
            this.orderSelectionBarEditItem.Name = "orderSelectionBarEditItem";
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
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
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.ItemLinks.Add(this.rowCountBarStaticItem);
            this.ribbonStatusBar1.ItemLinks.Add(this.doDefaultDesingBarButtonItem);
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 435);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.transferLineOrderItemListRibbonControl;
            this.ribbonStatusBar1.ShowSizeGrip = false;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(984, 27);
            // 
            // transferLineOrderItemListPopupMenu
            // 
            this.transferLineOrderItemListPopupMenu.Name = "transferLineOrderItemListPopupMenu";
            this.transferLineOrderItemListPopupMenu.Ribbon = this.transferLineOrderItemListRibbonControl;
            // 
            // orderInfoGroupControl
            // 
            this.orderInfoGroupControl.Controls.Add(this.orderFichenoButtonEdit);
            this.orderInfoGroupControl.Controls.Add(this.ficheNoLabelControl);
            this.orderInfoGroupControl.Location = new System.Drawing.Point(8, 101);
            this.orderInfoGroupControl.Name = "orderInfoGroupControl";
            this.orderInfoGroupControl.Size = new System.Drawing.Size(348, 56);
            this.orderInfoGroupControl.TabIndex = 0;
            this.orderInfoGroupControl.Text = "Hedef Emir Seçimi";
            // 
            // orderFichenoButtonEdit
            // 
            this.orderFichenoButtonEdit.Location = new System.Drawing.Point(90, 28);
            this.orderFichenoButtonEdit.Name = "orderFichenoButtonEdit";
            this.orderFichenoButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.orderFichenoButtonEdit.Size = new System.Drawing.Size(250, 20);
            this.orderFichenoButtonEdit.TabIndex = 1;
            this.orderFichenoButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.orderFichenoButtonEdit_ButtonClick);
            this.orderFichenoButtonEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.orderFichenoButtonEdit_KeyUp);
            // 
            // ficheNoLabelControl
            // 
            this.ficheNoLabelControl.Location = new System.Drawing.Point(8, 31);
            this.ficheNoLabelControl.Name = "ficheNoLabelControl";
            this.ficheNoLabelControl.Size = new System.Drawing.Size(67, 13);
            this.ficheNoLabelControl.TabIndex = 0;
            this.ficheNoLabelControl.Text = "Emir Numarası";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.transferLineOrderItemListGridControl);
            this.groupControl1.Location = new System.Drawing.Point(8, 163);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(968, 264);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "Sevkedilen Emir Satırları";
            // 
            // transferLineOrderItemListGridControl
            // 
            this.transferLineOrderItemListGridControl.DataSource = this.transferLineOrderItemListBindingSource;
            this.transferLineOrderItemListGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.transferLineOrderItemListGridControl.Location = new System.Drawing.Point(2, 20);
            this.transferLineOrderItemListGridControl.MainView = this.transferLineOrderItemListGridView;
            this.transferLineOrderItemListGridControl.MenuManager = this.transferLineOrderItemListRibbonControl;
            this.transferLineOrderItemListGridControl.Name = "transferLineOrderItemListGridControl";
            this.transferLineOrderItemListGridControl.Size = new System.Drawing.Size(964, 242);
            this.transferLineOrderItemListGridControl.TabIndex = 0;
            this.transferLineOrderItemListGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.transferLineOrderItemListGridView});
            // 
            // transferLineOrderItemListGridView
            // 
            this.transferLineOrderItemListGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colITEMCODE,
            this.colITEMNAME,
            this.colITEMNAME2,
            this.colITEMNAME3,
            this.colUNITCODE,
            this.colAMOUNT,
            this.colSTAMOUNT,
            this.colINSAMOUNT});
            this.transferLineOrderItemListGridView.GridControl = this.transferLineOrderItemListGridControl;
            this.transferLineOrderItemListGridView.Name = "transferLineOrderItemListGridView";
            this.transferLineOrderItemListGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.transferLineOrderItemListGridView.OptionsView.ShowAutoFilterRow = true;
            this.transferLineOrderItemListGridView.OptionsView.ShowGroupPanel = false;
            this.transferLineOrderItemListGridView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.barcodeListGridView_MouseUp);
            this.transferLineOrderItemListGridView.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.barcodeListGridView_ValidatingEditor);
            this.transferLineOrderItemListGridView.RowCountChanged += new System.EventHandler(this.barcodeListGridView_RowCountChanged);
            this.transferLineOrderItemListGridView.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.barcodeListGridView_InvalidValueException);
            // 
            // colITEMCODE
            // 
            this.colITEMCODE.Caption = "Malzeme Kodu";
            this.colITEMCODE.FieldName = "ITEMCODE";
            this.colITEMCODE.Name = "colITEMCODE";
            this.colITEMCODE.OptionsColumn.AllowEdit = false;
            this.colITEMCODE.Visible = true;
            this.colITEMCODE.VisibleIndex = 0;
            // 
            // colITEMNAME
            // 
            this.colITEMNAME.Caption = "Malzeme Açıklaması";
            this.colITEMNAME.FieldName = "ITEMNAME";
            this.colITEMNAME.Name = "colITEMNAME";
            this.colITEMNAME.OptionsColumn.AllowEdit = false;
            this.colITEMNAME.Visible = true;
            this.colITEMNAME.VisibleIndex = 1;
            // 
            // colITEMNAME2
            // 
            this.colITEMNAME2.Caption = "Malzeme Açıklaması 2";
            this.colITEMNAME2.FieldName = "ITEMNAME2";
            this.colITEMNAME2.Name = "colITEMNAME2";
            this.colITEMNAME2.OptionsColumn.AllowEdit = false;
            // 
            // colITEMNAME3
            // 
            this.colITEMNAME3.Caption = "Malzeme Açıklaması 3";
            this.colITEMNAME3.FieldName = "ITEMNAME3";
            this.colITEMNAME3.Name = "colITEMNAME3";
            this.colITEMNAME3.OptionsColumn.AllowEdit = false;
            // 
            // colUNITCODE
            // 
            this.colUNITCODE.Caption = "Birim";
            this.colUNITCODE.FieldName = "UNITCODE";
            this.colUNITCODE.Name = "colUNITCODE";
            this.colUNITCODE.OptionsColumn.AllowEdit = false;
            this.colUNITCODE.Visible = true;
            this.colUNITCODE.VisibleIndex = 2;
            // 
            // colAMOUNT
            // 
            this.colAMOUNT.Caption = "Emir Miktarı";
            this.colAMOUNT.DisplayFormat.FormatString = "n3";
            this.colAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAMOUNT.FieldName = "AMOUNT";
            this.colAMOUNT.Name = "colAMOUNT";
            this.colAMOUNT.OptionsColumn.AllowEdit = false;
            this.colAMOUNT.Visible = true;
            this.colAMOUNT.VisibleIndex = 3;
            // 
            // colSTAMOUNT
            // 
            this.colSTAMOUNT.Caption = "Sevkedilen Miktar";
            this.colSTAMOUNT.DisplayFormat.FormatString = "n3";
            this.colSTAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSTAMOUNT.FieldName = "STAMOUNT";
            this.colSTAMOUNT.Name = "colSTAMOUNT";
            this.colSTAMOUNT.OptionsColumn.AllowEdit = false;
            this.colSTAMOUNT.Visible = true;
            this.colSTAMOUNT.VisibleIndex = 4;
            // 
            // colINSAMOUNT
            // 
            this.colINSAMOUNT.Caption = "Aktarım Miktarı";
            this.colINSAMOUNT.DisplayFormat.FormatString = "n3";
            this.colINSAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colINSAMOUNT.FieldName = "INSAMOUNT";
            this.colINSAMOUNT.Name = "colINSAMOUNT";
            this.colINSAMOUNT.Visible = true;
            this.colINSAMOUNT.VisibleIndex = 5;
            // 
            // TransferLineOrderItemListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 462);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.orderInfoGroupControl);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.transferLineOrderItemListRibbonControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(994, 494);
            this.Name = "TransferLineOrderItemListForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sevkedilen Emir Satırları Listesi";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.TransferLineOrderItemListForm_FormClosed);
            this.Shown += new System.EventHandler(this.TransferLineOrderItemListForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.transferLineOrderItemListRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transferLineOrderItemListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transferLineOrderItemListPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderInfoGroupControl)).EndInit();
            this.orderInfoGroupControl.ResumeLayout(false);
            this.orderInfoGroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.orderFichenoButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.transferLineOrderItemListGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transferLineOrderItemListGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl transferLineOrderItemListRibbonControl;
        private DevExpress.XtraBars.BarButtonItem exitBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarStaticItem rowCountBarStaticItem;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private System.Windows.Forms.BindingSource transferLineOrderItemListBindingSource;
        private DevExpress.XtraBars.PopupMenu transferLineOrderItemListPopupMenu;
        private DevExpress.XtraBars.BarButtonItem doDefaultDesingBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem saveBarButtonItem;
        private DevExpress.XtraBars.BarEditItem orderSelectionBarEditItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraEditors.GroupControl orderInfoGroupControl;
        private DevExpress.XtraEditors.LabelControl ficheNoLabelControl;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl transferLineOrderItemListGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView transferLineOrderItemListGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMNAME2;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMNAME3;
        private DevExpress.XtraGrid.Columns.GridColumn colUNITCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colSTAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colINSAMOUNT;
        private DevExpress.XtraEditors.ButtonEdit orderFichenoButtonEdit;
    }
}
