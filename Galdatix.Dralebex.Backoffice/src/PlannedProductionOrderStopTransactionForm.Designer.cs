namespace Galdatix.Dralebex.Backoffice
{
    partial class PlannedProductionOrderStopTransactionForm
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PlannedProductionOrderStopTransactionRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.saveBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.deleteBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.stopTransactionsGridControl = new DevExpress.XtraGrid.GridControl();
            this.stopTransactionsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.stopTransactionsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSTOPDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSTARTDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCAUSECODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCAUSENAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTRANSEXP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colISTRANSFERED = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDURATION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.startDateEdit = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.endDateEdit = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.PlannedProductionOrderStopTransactionRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stopTransactionsGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stopTransactionsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stopTransactionsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.CalendarTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // PlannedProductionOrderStopTransactionRibbonControl
            // 
            this.PlannedProductionOrderStopTransactionRibbonControl.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Blue;
            this.PlannedProductionOrderStopTransactionRibbonControl.ExpandCollapseItem.Id = 0;
            this.PlannedProductionOrderStopTransactionRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.PlannedProductionOrderStopTransactionRibbonControl.ExpandCollapseItem,
            this.PlannedProductionOrderStopTransactionRibbonControl.SearchEditItem,
            this.saveBarButtonItem,
            this.exitBarButtonItem,
            this.deleteBarButtonItem});
            this.PlannedProductionOrderStopTransactionRibbonControl.Location = new System.Drawing.Point(0, 0);
            this.PlannedProductionOrderStopTransactionRibbonControl.MaxItemId = 4;
            this.PlannedProductionOrderStopTransactionRibbonControl.Name = "PlannedProductionOrderStopTransactionRibbonControl";
            this.PlannedProductionOrderStopTransactionRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.PlannedProductionOrderStopTransactionRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.PlannedProductionOrderStopTransactionRibbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.ShowOnMultiplePages;
            this.PlannedProductionOrderStopTransactionRibbonControl.Size = new System.Drawing.Size(484, 95);
            this.PlannedProductionOrderStopTransactionRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // saveBarButtonItem
            // 
            this.saveBarButtonItem.Caption = "Kaydet";
            this.saveBarButtonItem.Id = 1;
            this.saveBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.save;
            this.saveBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.saveBarButtonItem.Name = "saveBarButtonItem";
            this.saveBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // exitBarButtonItem
            // 
            this.exitBarButtonItem.Caption = "Kapat";
            this.exitBarButtonItem.Id = 2;
            this.exitBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.exit;
            this.exitBarButtonItem.Name = "exitBarButtonItem";
            this.exitBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exitBarButtonItem_ItemClick);
            // 
            // deleteBarButtonItem
            // 
            this.deleteBarButtonItem.Caption = "Sil";
            this.deleteBarButtonItem.Id = 3;
            this.deleteBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.delete16x16;
            this.deleteBarButtonItem.Name = "deleteBarButtonItem";
            this.deleteBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.deleteBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteBarButtonItem_ItemClick);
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
            this.ribbonPageGroup1.ItemLinks.Add(this.exitBarButtonItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // stopTransactionsGridControl
            // 
            this.stopTransactionsGridControl.DataSource = this.stopTransactionsBindingSource;
            this.stopTransactionsGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stopTransactionsGridControl.Location = new System.Drawing.Point(0, 95);
            this.stopTransactionsGridControl.MainView = this.stopTransactionsGridView;
            this.stopTransactionsGridControl.Name = "stopTransactionsGridControl";
            this.stopTransactionsGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.startDateEdit,
            this.endDateEdit});
            this.stopTransactionsGridControl.Size = new System.Drawing.Size(484, 266);
            this.stopTransactionsGridControl.TabIndex = 2;
            this.stopTransactionsGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.stopTransactionsGridView});
            // 
            // stopTransactionsBindingSource
            // 
            this.stopTransactionsBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.PPOCCUPATION);
            // 
            // stopTransactionsGridView
            // 
            this.stopTransactionsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSTOPDATE,
            this.colSTARTDATE,
            this.colCAUSECODE,
            this.colCAUSENAME,
            this.colTRANSEXP,
            this.colISTRANSFERED,
            this.colDURATION});
            this.stopTransactionsGridView.GridControl = this.stopTransactionsGridControl;
            this.stopTransactionsGridView.Name = "stopTransactionsGridView";
            this.stopTransactionsGridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.stopTransactionsGridView.OptionsBehavior.Editable = false;
            this.stopTransactionsGridView.OptionsView.ShowGroupPanel = false;
            this.stopTransactionsGridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.stopTransactionsGridView_ShowingEditor);
            this.stopTransactionsGridView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.stopTransactionsGridView_MouseUp);
            // 
            // colSTOPDATE
            // 
            this.colSTOPDATE.Caption = "Durma Tarihi";
            this.colSTOPDATE.FieldName = "STOPDATE";
            this.colSTOPDATE.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colSTOPDATE.Name = "colSTOPDATE";
            this.colSTOPDATE.Visible = true;
            this.colSTOPDATE.VisibleIndex = 0;
            // 
            // colSTARTDATE
            // 
            this.colSTARTDATE.Caption = "Başlama Tarihi";
            this.colSTARTDATE.FieldName = "STARTDATE";
            this.colSTARTDATE.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colSTARTDATE.Name = "colSTARTDATE";
            this.colSTARTDATE.Visible = true;
            this.colSTARTDATE.VisibleIndex = 1;
            // 
            // colCAUSECODE
            // 
            this.colCAUSECODE.Caption = "Durma Nedeni Kodu";
            this.colCAUSECODE.FieldName = "CAUSECODE";
            this.colCAUSECODE.Name = "colCAUSECODE";
            this.colCAUSECODE.Visible = true;
            this.colCAUSECODE.VisibleIndex = 2;
            // 
            // colCAUSENAME
            // 
            this.colCAUSENAME.Caption = "Durma Nedeni Adı";
            this.colCAUSENAME.FieldName = "CAUSENAME";
            this.colCAUSENAME.Name = "colCAUSENAME";
            this.colCAUSENAME.Visible = true;
            this.colCAUSENAME.VisibleIndex = 3;
            // 
            // colTRANSEXP
            // 
            this.colTRANSEXP.Caption = "Açıklama";
            this.colTRANSEXP.FieldName = "TRANSEXP";
            this.colTRANSEXP.Name = "colTRANSEXP";
            this.colTRANSEXP.Visible = true;
            this.colTRANSEXP.VisibleIndex = 4;
            // 
            // colISTRANSFERED
            // 
            this.colISTRANSFERED.Caption = "Durumu";
            this.colISTRANSFERED.FieldName = "TRANSFER_INFO";
            this.colISTRANSFERED.Name = "colISTRANSFERED";
            this.colISTRANSFERED.OptionsColumn.AllowEdit = false;
            this.colISTRANSFERED.OptionsColumn.ReadOnly = true;
            this.colISTRANSFERED.Visible = true;
            this.colISTRANSFERED.VisibleIndex = 5;
            // 
            // colDURATION
            // 
            this.colDURATION.Caption = "Süre";
            this.colDURATION.FieldName = "DURATION";
            this.colDURATION.Name = "colDURATION";
            this.colDURATION.OptionsColumn.AllowEdit = false;
            this.colDURATION.OptionsColumn.ReadOnly = true;
            this.colDURATION.Visible = true;
            this.colDURATION.VisibleIndex = 6;
            // 
            // startDateEdit
            // 
            this.startDateEdit.AutoHeight = false;
            this.startDateEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.startDateEdit.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.startDateEdit.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.startDateEdit.CalendarTimeProperties.Mask.EditMask = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.longtimeFormat;
            this.startDateEdit.CalendarTimeProperties.Mask.UseMaskAsDisplayFormat = true;
            this.startDateEdit.EditFormat.FormatString = "";
            this.startDateEdit.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.startDateEdit.Mask.EditMask = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.generallongdateFormat;
            this.startDateEdit.Mask.UseMaskAsDisplayFormat = true;
            this.startDateEdit.Name = "startDateEdit";
            // 
            // endDateEdit
            // 
            this.endDateEdit.AutoHeight = false;
            this.endDateEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.endDateEdit.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.endDateEdit.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.endDateEdit.CalendarTimeProperties.Mask.EditMask = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.longtimeFormat;
            this.endDateEdit.CalendarTimeProperties.Mask.UseMaskAsDisplayFormat = true;
            this.endDateEdit.Mask.EditMask = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.generallongdateFormat;
            this.endDateEdit.Mask.UseMaskAsDisplayFormat = true;
            this.endDateEdit.Name = "endDateEdit";
            // 
            // PlannedProductionOrderStopTransactionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 361);
            this.Controls.Add(this.stopTransactionsGridControl);
            this.Controls.Add(this.PlannedProductionOrderStopTransactionRibbonControl);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PlannedProductionOrderStopTransactionForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Durma İşlemleri";
            ((System.ComponentModel.ISupportInitialize)(this.PlannedProductionOrderStopTransactionRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stopTransactionsGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stopTransactionsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stopTransactionsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEdit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl PlannedProductionOrderStopTransactionRibbonControl;
        private DevExpress.XtraBars.BarButtonItem saveBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem exitBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraGrid.GridControl stopTransactionsGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView stopTransactionsGridView;
        private System.Windows.Forms.BindingSource stopTransactionsBindingSource;
        private DevExpress.XtraBars.BarButtonItem deleteBarButtonItem;
        private DevExpress.XtraGrid.Columns.GridColumn colSTOPDATE;
        private DevExpress.XtraGrid.Columns.GridColumn colSTARTDATE;
        private DevExpress.XtraGrid.Columns.GridColumn colISTRANSFERED;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit startDateEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit endDateEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colCAUSECODE;
        private DevExpress.XtraGrid.Columns.GridColumn colCAUSENAME;
        private DevExpress.XtraGrid.Columns.GridColumn colTRANSEXP;
        private DevExpress.XtraGrid.Columns.GridColumn colDURATION;
    }
}
