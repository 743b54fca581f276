namespace Galdatix.Dralebex.Backoffice
{
    partial class PlannedProductionOrderOccupationForm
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
            this.PlannedProductionOrderOccupationRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.saveBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.deleteBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.occupationsGridControl = new DevExpress.XtraGrid.GridControl();
            this.occupationsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.occupationsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBEGDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.startDateEdit = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colENDDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.endDateEdit = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colISTRANSFERED = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.PlannedProductionOrderOccupationRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.occupationsGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.occupationsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.occupationsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPopupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // PlannedProductionOrderOccupationRibbonControl
            // 
            this.PlannedProductionOrderOccupationRibbonControl.ExpandCollapseItem.Id = 0;
            this.PlannedProductionOrderOccupationRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.PlannedProductionOrderOccupationRibbonControl.ExpandCollapseItem,
            this.PlannedProductionOrderOccupationRibbonControl.SearchEditItem,
            this.saveBarButtonItem,
            this.exitBarButtonItem,
            this.deleteBarButtonItem});
            this.PlannedProductionOrderOccupationRibbonControl.Location = new System.Drawing.Point(0, 0);
            this.PlannedProductionOrderOccupationRibbonControl.MaxItemId = 4;
            this.PlannedProductionOrderOccupationRibbonControl.Name = "PlannedProductionOrderOccupationRibbonControl";
            this.PlannedProductionOrderOccupationRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.PlannedProductionOrderOccupationRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.PlannedProductionOrderOccupationRibbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.PlannedProductionOrderOccupationRibbonControl.Size = new System.Drawing.Size(484, 95);
            this.PlannedProductionOrderOccupationRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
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
            // deleteBarButtonItem
            // 
            this.deleteBarButtonItem.Caption = "Sil";
            this.deleteBarButtonItem.Id = 3;
            this.deleteBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.delete16x16;
            this.deleteBarButtonItem.Name = "deleteBarButtonItem";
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
            this.ribbonPageGroup1.ItemLinks.Add(this.saveBarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.exitBarButtonItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // occupationsGridControl
            // 
            this.occupationsGridControl.DataSource = this.occupationsBindingSource;
            this.occupationsGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.occupationsGridControl.Location = new System.Drawing.Point(0, 95);
            this.occupationsGridControl.MainView = this.occupationsGridView;
            this.occupationsGridControl.Name = "occupationsGridControl";
            this.occupationsGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.startDateEdit,
            this.endDateEdit});
            this.occupationsGridControl.Size = new System.Drawing.Size(484, 266);
            this.occupationsGridControl.TabIndex = 2;
            this.occupationsGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.occupationsGridView});
            // 
            // occupationsBindingSource
            // 
            this.occupationsBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.PPOCCUPATION);
            // 
            // occupationsGridView
            // 
            this.occupationsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBEGDATE,
            this.colENDDATE,
            this.colAMOUNT,
            this.colISTRANSFERED});
            this.occupationsGridView.GridControl = this.occupationsGridControl;
            this.occupationsGridView.Name = "occupationsGridView";
            this.occupationsGridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.occupationsGridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.occupationsGridView.OptionsView.ShowGroupPanel = false;
            this.occupationsGridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.occupationsGridView_ShowingEditor);
            this.occupationsGridView.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.occupationsGridView_InvalidRowException);
            this.occupationsGridView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.occupationsGridView_ValidateRow);
            this.occupationsGridView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.occuparionsGridView_MouseUp);
            this.occupationsGridView.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.occupationsGridView_ValidatingEditor);
            this.occupationsGridView.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.occupationsGridView_InvalidValueException);
            // 
            // colBEGDATE
            // 
            this.colBEGDATE.Caption = "Başlangıç Tarihi";
            this.colBEGDATE.ColumnEdit = this.startDateEdit;
            this.colBEGDATE.FieldName = "BEGDATE";
            this.colBEGDATE.Name = "colBEGDATE";
            this.colBEGDATE.Visible = true;
            this.colBEGDATE.VisibleIndex = 0;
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
            // colENDDATE
            // 
            this.colENDDATE.Caption = "Bitiş Tarihi";
            this.colENDDATE.ColumnEdit = this.endDateEdit;
            this.colENDDATE.FieldName = "ENDDATE";
            this.colENDDATE.Name = "colENDDATE";
            this.colENDDATE.Visible = true;
            this.colENDDATE.VisibleIndex = 1;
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
            this.endDateEdit.EditValueChanged += new System.EventHandler(this.endDateEdit_EditValueChanged);
            // 
            // colAMOUNT
            // 
            this.colAMOUNT.Caption = "Miktar";
            this.colAMOUNT.FieldName = "AMOUNT";
            this.colAMOUNT.Name = "colAMOUNT";
            this.colAMOUNT.Visible = true;
            this.colAMOUNT.VisibleIndex = 2;
            // 
            // colISTRANSFERED
            // 
            this.colISTRANSFERED.Caption = "Durumu";
            this.colISTRANSFERED.FieldName = "TRANSFER_INFO";
            this.colISTRANSFERED.Name = "colISTRANSFERED";
            this.colISTRANSFERED.OptionsColumn.AllowEdit = false;
            this.colISTRANSFERED.OptionsColumn.ReadOnly = true;
            this.colISTRANSFERED.Visible = true;
            this.colISTRANSFERED.VisibleIndex = 3;
            // 
            // gridPopupMenu
            // 
            this.gridPopupMenu.ItemLinks.Add(this.deleteBarButtonItem);
            this.gridPopupMenu.Name = "gridPopupMenu";
            this.gridPopupMenu.Ribbon = this.PlannedProductionOrderOccupationRibbonControl;
            // 
            // PlannedProductionOrderOccupationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 361);
            this.Controls.Add(this.occupationsGridControl);
            this.Controls.Add(this.PlannedProductionOrderOccupationRibbonControl);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PlannedProductionOrderOccupationForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kaynak Kullanımı";
            ((System.ComponentModel.ISupportInitialize)(this.PlannedProductionOrderOccupationRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.occupationsGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.occupationsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.occupationsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPopupMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl PlannedProductionOrderOccupationRibbonControl;
        private DevExpress.XtraBars.BarButtonItem saveBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem exitBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraGrid.GridControl occupationsGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView occupationsGridView;
        private System.Windows.Forms.BindingSource occupationsBindingSource;
        private DevExpress.XtraBars.PopupMenu gridPopupMenu;
        private DevExpress.XtraBars.BarButtonItem deleteBarButtonItem;
        private DevExpress.XtraGrid.Columns.GridColumn colBEGDATE;
        private DevExpress.XtraGrid.Columns.GridColumn colENDDATE;
        private DevExpress.XtraGrid.Columns.GridColumn colAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colISTRANSFERED;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit startDateEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit endDateEdit;
    }
}
