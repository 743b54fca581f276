namespace Galdatix.Dralebex.Backoffice {
    partial class ReportFilterListForm {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing ) {
            if( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.definitionListGridControl = new DevExpress.XtraGrid.GridControl();
            this.definitionListBindingSource = new System.Windows.Forms.BindingSource( this.components );
            this.definitionListGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colISDEFAULT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.reportFilterListPopupMenu = new DevExpress.XtraBars.PopupMenu( this.components );
            this.listLineMenuNewBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.listLineMenuModifyBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.listLineMenuDeleteBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.listLineMenuViewBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.listLineMenuCopyBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.listLineMenuRecordInfoBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.definitionListBarManager = new DevExpress.XtraBars.BarManager( this.components );
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.newBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.modifyBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.deleteBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.viewBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.copyBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.recordInfoBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.acceptBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.cancelBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.rowCountBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.doDefaultDesignBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.definitionListGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.definitionListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.definitionListGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportFilterListPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.definitionListBarManager)).BeginInit();
            this.SuspendLayout();
            // 
            // definitionListGridControl
            // 
            this.definitionListGridControl.DataSource = this.definitionListBindingSource;
            this.definitionListGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.definitionListGridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
            this.definitionListGridControl.Location = new System.Drawing.Point( 0, 32 );
            this.definitionListGridControl.MainView = this.definitionListGridView;
            this.definitionListGridControl.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
            this.definitionListGridControl.Name = "definitionListGridControl";
            this.definitionListGridControl.ShowOnlyPredefinedDetails = true;
            this.definitionListGridControl.Size = new System.Drawing.Size( 484, 202 );
            this.definitionListGridControl.TabIndex = 0;
            this.definitionListGridControl.ViewCollection.AddRange( new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.definitionListGridView} );
            // 
            // definitionListGridView
            // 
            this.definitionListGridView.ActiveFilterEnabled = false;
            this.definitionListGridView.Columns.AddRange( new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNAME,
            this.colISDEFAULT} );
            this.definitionListGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.definitionListGridView.GridControl = this.definitionListGridControl;
            this.definitionListGridView.Name = "definitionListGridView";
            this.definitionListGridView.OptionsBehavior.Editable = false;
            this.definitionListGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.definitionListGridView.OptionsView.ShowGroupPanel = false;
            this.definitionListGridView.KeyPress += new System.Windows.Forms.KeyPressEventHandler( this.definitionListGridView_KeyPress );
            this.definitionListGridView.MouseUp += new System.Windows.Forms.MouseEventHandler( this.definitionListGridView_MouseUp );
            this.definitionListGridView.DoubleClick += new System.EventHandler( this.definitionListGridView_DoubleClick );
            this.definitionListGridView.RowCountChanged += new System.EventHandler( this.definitionListGridView_RowCountChanged );
            // 
            // colNAME
            // 
            this.colNAME.Caption = "Filtre Adı";
            this.colNAME.FieldName = "NAME";
            this.colNAME.Name = "colNAME";
            this.colNAME.Visible = true;
            this.colNAME.VisibleIndex = 0;
            // 
            // colISDEFAULT
            // 
            this.colISDEFAULT.Caption = "Varsayılan";
            this.colISDEFAULT.FieldName = "ISDEFAULT";
            this.colISDEFAULT.Name = "colISDEFAULT";
            this.colISDEFAULT.Visible = true;
            this.colISDEFAULT.VisibleIndex = 1;
            // 
            // reportFilterListPopupMenu
            // 
            this.reportFilterListPopupMenu.LinksPersistInfo.AddRange( new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.listLineMenuNewBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.listLineMenuModifyBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.listLineMenuDeleteBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.listLineMenuViewBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.listLineMenuCopyBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.listLineMenuRecordInfoBarButtonItem)} );
            this.reportFilterListPopupMenu.Manager = this.definitionListBarManager;
            this.reportFilterListPopupMenu.Name = "reportFilterListPopupMenu";
            // 
            // listLineMenuNewBarButtonItem
            // 
            this.listLineMenuNewBarButtonItem.Caption = "Yeni";
            this.listLineMenuNewBarButtonItem.Glyph = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add16x16;
            this.listLineMenuNewBarButtonItem.Id = 8;
            this.listLineMenuNewBarButtonItem.Name = "listLineMenuNewBarButtonItem";
            // 
            // listLineMenuModifyBarButtonItem
            // 
            this.listLineMenuModifyBarButtonItem.Caption = "Değiştir";
            this.listLineMenuModifyBarButtonItem.Glyph = global::Galdatix.Dralebex.Backoffice.Properties.Resources.edit16x16;
            this.listLineMenuModifyBarButtonItem.Id = 9;
            this.listLineMenuModifyBarButtonItem.Name = "listLineMenuModifyBarButtonItem";
            // 
            // listLineMenuDeleteBarButtonItem
            // 
            this.listLineMenuDeleteBarButtonItem.Caption = "Sil";
            this.listLineMenuDeleteBarButtonItem.Glyph = global::Galdatix.Dralebex.Backoffice.Properties.Resources.delete16x16;
            this.listLineMenuDeleteBarButtonItem.Id = 10;
            this.listLineMenuDeleteBarButtonItem.Name = "listLineMenuDeleteBarButtonItem";
            // 
            // listLineMenuViewBarButtonItem
            // 
            this.listLineMenuViewBarButtonItem.Caption = "İncele";
            this.listLineMenuViewBarButtonItem.Glyph = global::Galdatix.Dralebex.Backoffice.Properties.Resources.search16x16;
            this.listLineMenuViewBarButtonItem.Id = 11;
            this.listLineMenuViewBarButtonItem.Name = "listLineMenuViewBarButtonItem";
            // 
            // listLineMenuCopyBarButtonItem
            // 
            this.listLineMenuCopyBarButtonItem.Caption = "Kopyala";
            this.listLineMenuCopyBarButtonItem.Glyph = global::Galdatix.Dralebex.Backoffice.Properties.Resources.copy_paste16x16;
            this.listLineMenuCopyBarButtonItem.Id = 12;
            this.listLineMenuCopyBarButtonItem.Name = "listLineMenuCopyBarButtonItem";
            // 
            // listLineMenuRecordInfoBarButtonItem
            // 
            this.listLineMenuRecordInfoBarButtonItem.Caption = "Kayıt Bilgi";
            this.listLineMenuRecordInfoBarButtonItem.Glyph = global::Galdatix.Dralebex.Backoffice.Properties.Resources.info16x16;
            this.listLineMenuRecordInfoBarButtonItem.Id = 13;
            this.listLineMenuRecordInfoBarButtonItem.Name = "listLineMenuRecordInfoBarButtonItem";
            // 
            // definitionListBarManager
            // 
            this.definitionListBarManager.Bars.AddRange( new DevExpress.XtraBars.Bar[] {
            this.bar2,
            this.bar3} );
            this.definitionListBarManager.DockControls.Add( this.barDockControlTop );
            this.definitionListBarManager.DockControls.Add( this.barDockControlBottom );
            this.definitionListBarManager.DockControls.Add( this.barDockControlLeft );
            this.definitionListBarManager.DockControls.Add( this.barDockControlRight );
            this.definitionListBarManager.Form = this;
            this.definitionListBarManager.Items.AddRange( new DevExpress.XtraBars.BarItem[] {
            this.newBarButtonItem,
            this.modifyBarButtonItem,
            this.deleteBarButtonItem,
            this.viewBarButtonItem,
            this.copyBarButtonItem,
            this.acceptBarButtonItem,
            this.cancelBarButtonItem,
            this.rowCountBarStaticItem,
            this.listLineMenuNewBarButtonItem,
            this.listLineMenuModifyBarButtonItem,
            this.listLineMenuDeleteBarButtonItem,
            this.listLineMenuViewBarButtonItem,
            this.listLineMenuCopyBarButtonItem,
            this.listLineMenuRecordInfoBarButtonItem,
            this.recordInfoBarButtonItem,
            this.doDefaultDesignBarButtonItem} );
            this.definitionListBarManager.MainMenu = this.bar2;
            this.definitionListBarManager.MaxItemId = 16;
            this.definitionListBarManager.StatusBar = this.bar3;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange( new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.newBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.modifyBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.deleteBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.viewBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.copyBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.recordInfoBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.acceptBarButtonItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.cancelBarButtonItem)} );
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // newBarButtonItem
            // 
            this.newBarButtonItem.Caption = "Ekle";
            this.newBarButtonItem.Glyph = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add24x24;
            this.newBarButtonItem.Id = 0;
            this.newBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Insert);
            this.newBarButtonItem.Name = "newBarButtonItem";
            this.newBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler( this.newBarButtonItem_ItemClick );
            // 
            // modifyBarButtonItem
            // 
            this.modifyBarButtonItem.Caption = "Değiştir";
            this.modifyBarButtonItem.Glyph = global::Galdatix.Dralebex.Backoffice.Properties.Resources.edit24x24;
            this.modifyBarButtonItem.Id = 1;
            this.modifyBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut( ( ( System.Windows.Forms.Keys )( ( System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Enter ) ) ) );
            this.modifyBarButtonItem.Name = "modifyBarButtonItem";
            this.modifyBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler( this.editBarButtonItem_ItemClick );
            // 
            // deleteBarButtonItem
            // 
            this.deleteBarButtonItem.Caption = "Sil";
            this.deleteBarButtonItem.Glyph = global::Galdatix.Dralebex.Backoffice.Properties.Resources.delete24x24;
            this.deleteBarButtonItem.Id = 2;
            this.deleteBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut( ( ( System.Windows.Forms.Keys )( ( System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Delete ) ) ) );
            this.deleteBarButtonItem.Name = "deleteBarButtonItem";
            this.deleteBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler( this.deleteBarButtonItem_ItemClick );
            // 
            // viewBarButtonItem
            // 
            this.viewBarButtonItem.Caption = "İncele";
            this.viewBarButtonItem.Glyph = global::Galdatix.Dralebex.Backoffice.Properties.Resources.search24x24;
            this.viewBarButtonItem.Id = 3;
            this.viewBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut( ( System.Windows.Forms.Keys )( ( System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I ) ) );
            this.viewBarButtonItem.Name = "viewBarButtonItem";
            this.viewBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler( this.viewBarButtonItem_ItemClick );
            // 
            // copyBarButtonItem
            // 
            this.copyBarButtonItem.Caption = "Kopyala";
            this.copyBarButtonItem.Glyph = global::Galdatix.Dralebex.Backoffice.Properties.Resources.copy_paste24x24;
            this.copyBarButtonItem.Id = 4;
            this.copyBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut( ( System.Windows.Forms.Keys )( ( System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C ) ) );
            this.copyBarButtonItem.Name = "copyBarButtonItem";
            this.copyBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler( this.copyBarButtonItem_ItemClick );
            // 
            // recordInfoBarButtonItem
            // 
            this.recordInfoBarButtonItem.Caption = "Kayıt Bilgi";
            this.recordInfoBarButtonItem.Glyph = global::Galdatix.Dralebex.Backoffice.Properties.Resources.info1;
            this.recordInfoBarButtonItem.Id = 14;
            this.recordInfoBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut( ( System.Windows.Forms.Keys )( ( System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B ) ) );
            this.recordInfoBarButtonItem.Name = "recordInfoBarButtonItem";
            this.recordInfoBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler( this.recordInfoBarButtonItem_ItemClick );
            // 
            // acceptBarButtonItem
            // 
            this.acceptBarButtonItem.Caption = "Tamam";
            this.acceptBarButtonItem.Glyph = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept24x24;
            this.acceptBarButtonItem.Id = 5;
            this.acceptBarButtonItem.Name = "acceptBarButtonItem";
            this.acceptBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler( this.acceptBarButtonItem_ItemClick );
            // 
            // cancelBarButtonItem
            // 
            this.cancelBarButtonItem.Caption = "Vazgeç";
            this.cancelBarButtonItem.Glyph = global::Galdatix.Dralebex.Backoffice.Properties.Resources.block24x24;
            this.cancelBarButtonItem.Id = 6;
            this.cancelBarButtonItem.Name = "cancelBarButtonItem";
            this.cancelBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler( this.cancelBarButtonItem_ItemClick );
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange( new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.rowCountBarStaticItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.doDefaultDesignBarButtonItem)} );
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // rowCountBarStaticItem
            // 
            this.rowCountBarStaticItem.Caption = "Kayıt Sayısı : 0";
            this.rowCountBarStaticItem.Id = 7;
            this.rowCountBarStaticItem.Name = "rowCountBarStaticItem";
            this.rowCountBarStaticItem.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // doDefaultDesignBarButtonItem
            // 
            this.doDefaultDesignBarButtonItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.doDefaultDesignBarButtonItem.Glyph = global::Galdatix.Dralebex.Backoffice.Properties.Resources.paint_brush1;
            this.doDefaultDesignBarButtonItem.Id = 15;
            this.doDefaultDesignBarButtonItem.Name = "doDefaultDesignBarButtonItem";
            toolTipItem1.Text = "Varsayılan Tasarım";
            superToolTip1.Items.Add( toolTipItem1 );
            this.doDefaultDesignBarButtonItem.SuperTip = superToolTip1;
            this.doDefaultDesignBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler( this.doDefaultDesignBarButtonItem_ItemClick );
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point( 0, 0 );
            this.barDockControlTop.Size = new System.Drawing.Size( 484, 32 );
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point( 0, 234 );
            this.barDockControlBottom.Size = new System.Drawing.Size( 484, 27 );
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point( 0, 32 );
            this.barDockControlLeft.Size = new System.Drawing.Size( 0, 202 );
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point( 484, 32 );
            this.barDockControlRight.Size = new System.Drawing.Size( 0, 202 );
            // 
            // ReportFilterListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 484, 261 );
            this.Controls.Add( this.definitionListGridControl );
            this.Controls.Add( this.barDockControlLeft );
            this.Controls.Add( this.barDockControlRight );
            this.Controls.Add( this.barDockControlBottom );
            this.Controls.Add( this.barDockControlTop );
            this.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReportFilterListForm";
            this.ShowIcon = false;
            this.Text = "Rapor Filtre";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler( this.ReportFilterListForm_FormClosed );
            ((System.ComponentModel.ISupportInitialize)(this.definitionListGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.definitionListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.definitionListGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportFilterListPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.definitionListBarManager)).EndInit();
            this.ResumeLayout( false );

        }

        #endregion

        private DevExpress.XtraBars.PopupMenu reportFilterListPopupMenu;
        private DevExpress.XtraGrid.GridControl definitionListGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView definitionListGridView;
        private System.Windows.Forms.BindingSource definitionListBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colISDEFAULT;
        private DevExpress.XtraBars.BarManager definitionListBarManager;
        private DevExpress.XtraBars.BarButtonItem newBarButtonItem;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem modifyBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem deleteBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem viewBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem copyBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem acceptBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem cancelBarButtonItem;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarStaticItem rowCountBarStaticItem;
        private DevExpress.XtraBars.BarButtonItem listLineMenuNewBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem listLineMenuModifyBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem listLineMenuDeleteBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem listLineMenuViewBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem listLineMenuCopyBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem listLineMenuRecordInfoBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem recordInfoBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem doDefaultDesignBarButtonItem;
    }
}
