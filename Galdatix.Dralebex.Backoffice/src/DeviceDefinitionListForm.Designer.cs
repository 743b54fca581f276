namespace Galdatix.Dralebex.Backoffice
{
    partial class DeviceDefinitionListForm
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
            components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            definitionListRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            newBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            modifyBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            deleteBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            copyBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            viewBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            recordInfoBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            refreshBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            acceptBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            cancelBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            rowCountBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            doDefaultDesingBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            printBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            definitionListRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            processRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            definitionListGridControl = new DevExpress.XtraGrid.GridControl();
            definitionListBindingSource = new System.Windows.Forms.BindingSource(components);
            definitionListGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            colNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            colMACADRESS = new DevExpress.XtraGrid.Columns.GridColumn();
            colOPRSYSTEM = new DevExpress.XtraGrid.Columns.GridColumn();
            colMODEL = new DevExpress.XtraGrid.Columns.GridColumn();
            definitionListPopupMenu = new DevExpress.XtraBars.PopupMenu(components);
            ((System.ComponentModel.ISupportInitialize)definitionListRibbonControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)definitionListGridControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)definitionListBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)definitionListGridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)definitionListPopupMenu).BeginInit();
            SuspendLayout();
            // 
            // definitionListRibbonControl
            // 
            definitionListRibbonControl.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Green;
            definitionListRibbonControl.ExpandCollapseItem.Id = 0;
            definitionListRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] { definitionListRibbonControl.ExpandCollapseItem, definitionListRibbonControl.SearchEditItem, newBarButtonItem, modifyBarButtonItem, deleteBarButtonItem, copyBarButtonItem, viewBarButtonItem, recordInfoBarButtonItem, refreshBarButtonItem, exitBarButtonItem, acceptBarButtonItem, cancelBarButtonItem, rowCountBarStaticItem, doDefaultDesingBarButtonItem, printBarButtonItem });
            definitionListRibbonControl.Location = new System.Drawing.Point(0, 0);
            definitionListRibbonControl.MaxItemId = 15;
            definitionListRibbonControl.Name = "definitionListRibbonControl";
            definitionListRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { ribbonPage1 });
            definitionListRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            definitionListRibbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            definitionListRibbonControl.Size = new System.Drawing.Size(954, 95);
            definitionListRibbonControl.StatusBar = ribbonStatusBar1;
            definitionListRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // newBarButtonItem
            // 
            newBarButtonItem.Caption = "Yeni";
            newBarButtonItem.Id = 1;
            newBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add16x16;
            newBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add;
            newBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Insert);
            newBarButtonItem.Name = "newBarButtonItem";
            newBarButtonItem.ItemClick += newBarButtonItem_ItemClick;
            // 
            // modifyBarButtonItem
            // 
            modifyBarButtonItem.Caption = "Değiştir";
            modifyBarButtonItem.Id = 2;
            modifyBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.edit16x16;
            modifyBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.edit;
            modifyBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Control));
            modifyBarButtonItem.Name = "modifyBarButtonItem";
            modifyBarButtonItem.ItemClick += modifyBarButtonItem_ItemClick;
            // 
            // deleteBarButtonItem
            // 
            deleteBarButtonItem.Caption = "Sil";
            deleteBarButtonItem.Id = 3;
            deleteBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.delete16x16;
            deleteBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.delete;
            deleteBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Shift));
            deleteBarButtonItem.Name = "deleteBarButtonItem";
            deleteBarButtonItem.ItemClick += deleteBarButtonItem_ItemClick;
            // 
            // copyBarButtonItem
            // 
            copyBarButtonItem.Caption = "Kopyala";
            copyBarButtonItem.Id = 4;
            copyBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.copy_paste16x16;
            copyBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.copy_paste;
            copyBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control));
            copyBarButtonItem.Name = "copyBarButtonItem";
            copyBarButtonItem.ItemClick += copyBarButtonItem_ItemClick;
            // 
            // viewBarButtonItem
            // 
            viewBarButtonItem.Caption = "İncele";
            viewBarButtonItem.Id = 5;
            viewBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.search16x16;
            viewBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.search;
            viewBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.I | System.Windows.Forms.Keys.Control));
            viewBarButtonItem.Name = "viewBarButtonItem";
            viewBarButtonItem.ItemClick += viewBarButtonItem_ItemClick;
            // 
            // recordInfoBarButtonItem
            // 
            recordInfoBarButtonItem.Caption = "Kayıt Bilgi";
            recordInfoBarButtonItem.Id = 6;
            recordInfoBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.info16x16;
            recordInfoBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.info;
            recordInfoBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.B | System.Windows.Forms.Keys.Control));
            recordInfoBarButtonItem.Name = "recordInfoBarButtonItem";
            recordInfoBarButtonItem.ItemClick += recordInfoBarButtonItem_ItemClick;
            // 
            // refreshBarButtonItem
            // 
            refreshBarButtonItem.Caption = "Yenile";
            refreshBarButtonItem.Id = 7;
            refreshBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.refresh16x16;
            refreshBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.refresh;
            refreshBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            refreshBarButtonItem.Name = "refreshBarButtonItem";
            refreshBarButtonItem.ItemClick += refreshBarButtonItem_ItemClick;
            // 
            // exitBarButtonItem
            // 
            exitBarButtonItem.Caption = "Kapat";
            exitBarButtonItem.Id = 8;
            exitBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.exit;
            exitBarButtonItem.Name = "exitBarButtonItem";
            exitBarButtonItem.ItemClick += exitBarButtonItem_ItemClick;
            // 
            // acceptBarButtonItem
            // 
            acceptBarButtonItem.Caption = "Tamam";
            acceptBarButtonItem.Id = 9;
            acceptBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept;
            acceptBarButtonItem.Name = "acceptBarButtonItem";
            acceptBarButtonItem.ItemClick += acceptBarButtonItem_ItemClick;
            // 
            // cancelBarButtonItem
            // 
            cancelBarButtonItem.Caption = "Vazgeç";
            cancelBarButtonItem.Id = 10;
            cancelBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.block;
            cancelBarButtonItem.Name = "cancelBarButtonItem";
            cancelBarButtonItem.ItemClick += cancelBarButtonItem_ItemClick;
            // 
            // rowCountBarStaticItem
            // 
            rowCountBarStaticItem.Caption = "Kayıt Sayısı : ";
            rowCountBarStaticItem.Id = 11;
            rowCountBarStaticItem.Name = "rowCountBarStaticItem";
            // 
            // doDefaultDesingBarButtonItem
            // 
            doDefaultDesingBarButtonItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            doDefaultDesingBarButtonItem.Id = 12;
            doDefaultDesingBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.paint_brush;
            doDefaultDesingBarButtonItem.Name = "doDefaultDesingBarButtonItem";
            toolTipItem1.Text = "Varsayılan Tasarım";
            superToolTip1.Items.Add(toolTipItem1);
            doDefaultDesingBarButtonItem.SuperTip = superToolTip1;
            doDefaultDesingBarButtonItem.ItemClick += doDefaultDesingBarButtonItem_ItemClick;
            // 
            // printBarButtonItem
            // 
            printBarButtonItem.Caption = "Yazdır";
            printBarButtonItem.Id = 13;
            printBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.printer;
            printBarButtonItem.Name = "printBarButtonItem";
            printBarButtonItem.ItemClick += printBarButtonItem_ItemClick;
            // 
            // ribbonPage1
            // 
            ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { definitionListRibbonPageGroup, processRibbonPageGroup });
            ribbonPage1.Name = "ribbonPage1";
            ribbonPage1.Text = "ribbonPage1";
            // 
            // definitionListRibbonPageGroup
            // 
            definitionListRibbonPageGroup.ItemLinks.Add(newBarButtonItem);
            definitionListRibbonPageGroup.ItemLinks.Add(modifyBarButtonItem);
            definitionListRibbonPageGroup.ItemLinks.Add(deleteBarButtonItem);
            definitionListRibbonPageGroup.ItemLinks.Add(copyBarButtonItem);
            definitionListRibbonPageGroup.ItemLinks.Add(viewBarButtonItem);
            definitionListRibbonPageGroup.ItemLinks.Add(recordInfoBarButtonItem);
            definitionListRibbonPageGroup.Name = "definitionListRibbonPageGroup";
            definitionListRibbonPageGroup.ShowCaptionButton = false;
            definitionListRibbonPageGroup.Text = "Cihaz";
            // 
            // processRibbonPageGroup
            // 
            processRibbonPageGroup.ItemLinks.Add(printBarButtonItem);
            processRibbonPageGroup.ItemLinks.Add(refreshBarButtonItem);
            processRibbonPageGroup.ItemLinks.Add(exitBarButtonItem);
            processRibbonPageGroup.ItemLinks.Add(acceptBarButtonItem);
            processRibbonPageGroup.ItemLinks.Add(cancelBarButtonItem);
            processRibbonPageGroup.Name = "processRibbonPageGroup";
            processRibbonPageGroup.ShowCaptionButton = false;
            processRibbonPageGroup.Text = "İşlemler";
            // 
            // ribbonStatusBar1
            // 
            ribbonStatusBar1.ItemLinks.Add(rowCountBarStaticItem);
            ribbonStatusBar1.ItemLinks.Add(doDefaultDesingBarButtonItem);
            ribbonStatusBar1.Location = new System.Drawing.Point(0, 534);
            ribbonStatusBar1.Name = "ribbonStatusBar1";
            ribbonStatusBar1.Ribbon = definitionListRibbonControl;
            ribbonStatusBar1.Size = new System.Drawing.Size(954, 27);
            // 
            // definitionListGridControl
            // 
            definitionListGridControl.DataSource = definitionListBindingSource;
            definitionListGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            definitionListGridControl.Location = new System.Drawing.Point(0, 95);
            definitionListGridControl.MainView = definitionListGridView;
            definitionListGridControl.MenuManager = definitionListRibbonControl;
            definitionListGridControl.Name = "definitionListGridControl";
            definitionListGridControl.Size = new System.Drawing.Size(954, 439);
            definitionListGridControl.TabIndex = 1;
            definitionListGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { definitionListGridView });
            // 
            // definitionListGridView
            // 
            definitionListGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colNAME, colMACADRESS, colOPRSYSTEM, colMODEL });
            definitionListGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            definitionListGridView.GridControl = definitionListGridControl;
            definitionListGridView.Name = "definitionListGridView";
            definitionListGridView.OptionsBehavior.Editable = false;
            definitionListGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            definitionListGridView.OptionsView.ShowAutoFilterRow = true;
            definitionListGridView.OptionsView.ShowGroupPanel = false;
            definitionListGridView.MouseUp += definitionListGridView_MouseUp;
            definitionListGridView.DoubleClick += definitionListGridView_DoubleClick;
            definitionListGridView.RowCountChanged += definitionListGridView_RowCountChanged;
            // 
            // colNAME
            // 
            colNAME.Caption = "Cihaz Adı";
            colNAME.FieldName = "NAME";
            colNAME.Name = "colNAME";
            colNAME.Visible = true;
            colNAME.VisibleIndex = 0;
            // 
            // colMACADRESS
            // 
            colMACADRESS.Caption = "Mac Adresi";
            colMACADRESS.FieldName = "MACADRESS";
            colMACADRESS.Name = "colMACADRESS";
            colMACADRESS.Visible = true;
            colMACADRESS.VisibleIndex = 1;
            // 
            // colOPRSYSTEM
            // 
            colOPRSYSTEM.Caption = "İşletim Sistemi";
            colOPRSYSTEM.FieldName = "DEVICE_OS.NAME";
            colOPRSYSTEM.Name = "colOPRSYSTEM";
            colOPRSYSTEM.Visible = true;
            colOPRSYSTEM.VisibleIndex = 2;
            // 
            // colMODEL
            // 
            colMODEL.Caption = "Cihaz Modeli";
            colMODEL.FieldName = "DEVICE_MODEL.NAME";
            colMODEL.Name = "colMODEL";
            colMODEL.Visible = true;
            colMODEL.VisibleIndex = 3;
            // 
            // definitionListPopupMenu
            // 
            definitionListPopupMenu.ItemLinks.Add(newBarButtonItem);
            definitionListPopupMenu.ItemLinks.Add(modifyBarButtonItem);
            definitionListPopupMenu.ItemLinks.Add(deleteBarButtonItem);
            definitionListPopupMenu.ItemLinks.Add(copyBarButtonItem);
            definitionListPopupMenu.ItemLinks.Add(viewBarButtonItem);
            definitionListPopupMenu.ItemLinks.Add(recordInfoBarButtonItem);
            definitionListPopupMenu.ItemLinks.Add(refreshBarButtonItem);
            definitionListPopupMenu.Name = "definitionListPopupMenu";
            definitionListPopupMenu.Ribbon = definitionListRibbonControl;
            // 
            // DeviceDefinitionListForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(954, 561);
            Controls.Add(definitionListGridControl);
            Controls.Add(ribbonStatusBar1);
            Controls.Add(definitionListRibbonControl);
            Name = "DeviceDefinitionListForm";
            ShowIcon = false;
            SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            Text = "Cihazlar";
            FormClosed += DeviceDefinitionListForm_FormClosed;
            ((System.ComponentModel.ISupportInitialize)definitionListRibbonControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)definitionListGridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)definitionListBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)definitionListGridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)definitionListPopupMenu).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl definitionListRibbonControl;
        private DevExpress.XtraBars.BarButtonItem newBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem modifyBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem deleteBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem copyBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem viewBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup definitionListRibbonPageGroup;
        private DevExpress.XtraBars.BarButtonItem recordInfoBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup processRibbonPageGroup;
        private DevExpress.XtraBars.BarButtonItem refreshBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem exitBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem acceptBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem cancelBarButtonItem;
        private DevExpress.XtraGrid.GridControl definitionListGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView definitionListGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colNAME;
        private System.Windows.Forms.BindingSource definitionListBindingSource;
        private DevExpress.XtraBars.BarStaticItem rowCountBarStaticItem;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.PopupMenu definitionListPopupMenu;
        private DevExpress.XtraGrid.Columns.GridColumn colMACADRESS;
        private DevExpress.XtraGrid.Columns.GridColumn colOPRSYSTEM;
        private DevExpress.XtraGrid.Columns.GridColumn colMODEL;
        private DevExpress.XtraBars.BarButtonItem doDefaultDesingBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem printBarButtonItem;
    }
}
