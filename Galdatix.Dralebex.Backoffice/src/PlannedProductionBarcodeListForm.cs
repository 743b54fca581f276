/*
 * Shows planned-production barcode rows in a DevExpress grid and lets an outside caller react to
 * the user's actions. A caller supplies the rows through DataSource and reads the focused row
 * through SelectedBarcode. Add, delete, view, refresh and close are not handled here: each one is
 * passed on through a public event via ApplicationForm.RaiseEvent. The form itself handles
 * printing, the right-click menu, the row-count caption and resetting the grid layout. That reset
 * uses a snapshot of the layout taken in the constructor, after the designer setup has run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Galdatix.Dralebex.Entity;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;


namespace Galdatix.Dralebex.Backoffice
{
    public class PlannedProductionBarcodeListForm : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Snapshot of the grid layout as the designer built it. It is written once by
        /// getDefaultLayout and rewound and read again on every layout reset.
        /// </summary>
        System.IO.MemoryStream defaultLayout;

        bool _isReadonly;

        public PlannedProductionBarcodeListForm()
        {
            // InitializeComponent must run before getDefaultLayout, because the snapshot has to
            // capture the columns and options set in the designer code.
            InitializeComponent();
            getDefaultLayout();
            LocalizationManager.LocalizateForm(this, "tr");
        }

        #region Properties

        public IList<PRO_PPRODORDFICHE_BARCODE_LIST> DataSource
        {
            get
            {                
                // A direct cast, so it fails if the binding source was given a list of another
                // type. A null source comes back as null.
                return (IList<PRO_PPRODORDFICHE_BARCODE_LIST>)barcodeListBindingSource.DataSource;
            }
            set
            {                
                barcodeListBindingSource.DataSource = value;
            }
        }

        public PRO_PPRODORDFICHE_BARCODE_LIST SelectedBarcode
        {
            get
            {                
                // Reads whatever row object the grid view has focused and casts it to the barcode
                // entity type.
                return (PRO_PPRODORDFICHE_BARCODE_LIST)barcodeListGridView.GetFocusedRow();
            }
        }

        public bool InsAmountApproved { get; set; }

        public bool BarcodeAmountsApproved { get; set; }

        public bool IsReadOnly
        {
            get
            {
                return _isReadonly;
            }
            set
            {
                // Only the value true changes the UI: it hides the add and delete buttons and the
                // group that holds them. Setting false afterwards stores the flag but shows
                // nothing again.
                _isReadonly = value;
                if (_isReadonly)
                {
                    newBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    deleteBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barcodePageGroup.Visible = false; 
                }
                
            }
        }

        private void getDefaultLayout()
        {
            // SaveLayoutToStream leaves the stream position at its end, so the reset handler
            // rewinds it before reading.
            defaultLayout = new System.IO.MemoryStream();
            barcodeListGridView.SaveLayoutToStream(defaultLayout);
        }

        #endregion

        #region External Events
        /// <summary>
        /// Handlers are attached by the owning code. The form only raises these events; it keeps no
        /// state about what the handlers do.
        /// </summary>
        public event Action<bool> AddBarcode;
        public event Action DeleteBarcode;
        public event Action ViewBarcodeHistory;
        public event Action RefreshList;
        public event Action ClosedView;
        #endregion

        #region Events

        private void newBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The form always passes false here; what the flag means is up to the AddBarcode
            // handler.
            ApplicationForm.RaiseEvent(AddBarcode, false);
        }

        private void deleteBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(DeleteBarcode);
        }

        private void viewBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(ViewBarcodeHistory);
        }
        private void printBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Each click builds a new printing system and link over the grid control, so the
            // preview shows the grid as it is filtered and sorted at that moment.
            PrintableComponentLink printableComponentLink1 = new PrintableComponentLink(new DevExpress.XtraPrinting.PrintingSystem());
            printableComponentLink1.Component = barcodeListGridControl;
            printableComponentLink1.PaperKind = System.Drawing.Printing.PaperKind.A4;

            printableComponentLink1.CreateReportHeaderArea += linkHeader;
            printableComponentLink1.ShowRibbonPreviewDialog(this.LookAndFeel);
        }

        private void refreshItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(RefreshList);
        }

        private void barcodeListGridView_RowCountChanged(object sender, EventArgs e)
        {
            // Both the caption template and the number format come from resources. For example, 25
            // rows gives the count 25 formatted with integerFormat and placed into record_count_.
            rowCountBarStaticItem.Caption = string.Format(Properties.FormResources.record_count_, barcodeListGridView.RowCount.ToString(Properties.SystemResources.integerFormat));
        }

        private void exitBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        #region gridView Settings

        private void PlannedProductionBarcodeListForm_Shown(object sender, EventArgs e)
        {
            barcodeListGridControl.Focus();
            // Focus goes to the auto-filter row and then to its first visible column, so the user
            // can start typing a filter as soon as the form opens. This needs at least one visible
            // column.
            barcodeListGridView.FocusedRowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
            barcodeListGridView.FocusedColumn = barcodeListGridView.VisibleColumns[0];
        }

        private void PlannedProductionBarcodeListForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Raised after the form is closed, whether by the Kapat button or by any other means.
            ApplicationForm.RaiseEvent(ClosedView);
        }

        #endregion
        void linkHeader(object sender, CreateAreaEventArgs e)
        {
            // The header is the form title followed by the current date in the current culture's
            // short format, centred across the full printable width in a band 50 units tall.
            string headerText = this.Text + " ( " + DateTime.Now.ToShortDateString() + " )";
            e.Graph.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(System.Drawing.StringAlignment.Center);
            e.Graph.Font = new System.Drawing.Font(@"Arial", 12, System.Drawing.FontStyle.Bold);
            System.Drawing.RectangleF rec = new System.Drawing.RectangleF(0, 0, e.Graph.ClientPageSize.Width, 50);
            e.Graph.DrawString(headerText, System.Drawing.Color.Black, rec, DevExpress.XtraPrinting.BorderSide.None);
        }

        private void doDefaultDesingBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Rewinding to 0 is required: without it, the second and later restores would start
            // reading at the end of the stream.
            defaultLayout.Position = 0;
            barcodeListGridView.RestoreLayoutFromStream(defaultLayout);
        }

        private void barcodeListGridView_MouseUp(object sender, MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hit;
            // The hit test uses the screen cursor position converted to grid coordinates, not the
            // event's own location. The menu opens only for a right button over a data cell, row
            // indicator, fixed row or footer cell.
            System.Drawing.Point pt = barcodeListGridView.GridControl.PointToClient(Control.MousePosition);
            hit = barcodeListGridView.CalcHitInfo(pt);
            if ((hit.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell ||
                hit.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowIndicator ||
                hit.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.FixedRow ||
                hit.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.FooterCell
                ) && (e.Button & MouseButtons.Right) != 0)
            {
                // The popup holds the same add and delete items as the ribbon.
                barcodeListPopupMenu.ShowPopup(MousePosition);
            }
        }

        #endregion

        private void barcodeListGridView_InvalidValueException(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            // Only the BARCODEKIND column allows editing. Setting ExceptionMode to Ignore
            // suppresses the grid's default error handling when a value entered there is invalid.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.Ignore;
        }

        #region Autogenerated
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            // The components container owns the binding source and the popup menu, so disposing it
            // releases both.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. BARCODEKIND is the only editable column, and the BARCODE column carries
        /// a count summary. ITEMNAME2, ITEMNAME3 and PROCESSDATE are defined but hidden until a
        /// user shows them. The popup menu shares its items with the ribbon.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.barcodeListRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.rowCountBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.doDefaultDesingBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.printBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.newBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.deleteBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.refreshItem = new DevExpress.XtraBars.BarButtonItem();
            this.viewBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.barcodePageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.barcodeListGridControl = new DevExpress.XtraGrid.GridControl();
            this.barcodeListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.barcodeListGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBARCODEKIND = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBARCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVARIANTCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVARIANTNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUNITCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPROCESSDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barcodeListPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barcodeListRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeListGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeListGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeListPopupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // barcodeListRibbonControl
            // 
            this.barcodeListRibbonControl.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Blue;
            this.barcodeListRibbonControl.ExpandCollapseItem.Id = 0;
            this.barcodeListRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barcodeListRibbonControl.ExpandCollapseItem,
            this.barcodeListRibbonControl.SearchEditItem,
            this.exitBarButtonItem,
            this.rowCountBarStaticItem,
            this.doDefaultDesingBarButtonItem,
            this.printBarButtonItem,
            this.newBarButtonItem,
            this.deleteBarButtonItem,
            this.refreshItem,
            this.viewBarButtonItem});
            this.barcodeListRibbonControl.Location = new System.Drawing.Point(0, 0);
            this.barcodeListRibbonControl.MaxItemId = 15;
            this.barcodeListRibbonControl.Name = "barcodeListRibbonControl";
            this.barcodeListRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.barcodeListRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.barcodeListRibbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.ShowOnMultiplePages;
            this.barcodeListRibbonControl.Size = new System.Drawing.Size(984, 95);
            this.barcodeListRibbonControl.StatusBar = this.ribbonStatusBar1;
            this.barcodeListRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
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
            this.rowCountBarStaticItem.Caption = "Kayıt Sayısı : 0";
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
            // printBarButtonItem
            // 
            this.printBarButtonItem.Caption = "Yazdır";
            this.printBarButtonItem.Id = 7;
            this.printBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.printer;
            this.printBarButtonItem.Name = "printBarButtonItem";
            this.printBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printBarButtonItem_ItemClick);
            // 
            // newBarButtonItem
            // 
            this.newBarButtonItem.Caption = "Ekle";
            this.newBarButtonItem.Id = 8;
            this.newBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add16x16;
            this.newBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add;
            this.newBarButtonItem.Name = "newBarButtonItem";
            this.newBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newBarButtonItem_ItemClick);
            // 
            // deleteBarButtonItem
            // 
            this.deleteBarButtonItem.Caption = "Sil";
            this.deleteBarButtonItem.Id = 9;
            this.deleteBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.delete16x16;
            this.deleteBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.delete;
            this.deleteBarButtonItem.Name = "deleteBarButtonItem";
            this.deleteBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteBarButtonItem_ItemClick);
            // 
            // refreshItem
            // 
            this.refreshItem.Caption = "Yenile";
            this.refreshItem.Id = 13;
            this.refreshItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.refresh;
            this.refreshItem.Name = "refreshItem";
            this.refreshItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshItem_ItemClick);
            // 
            // viewBarButtonItem
            // 
            this.viewBarButtonItem.Caption = "İncele";
            this.viewBarButtonItem.Id = 14;
            this.viewBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.search;
            this.viewBarButtonItem.Name = "viewBarButtonItem";
            this.viewBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.viewBarButtonItem_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.barcodePageGroup,
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // barcodePageGroup
            // 
            this.barcodePageGroup.ItemLinks.Add(this.newBarButtonItem);
            this.barcodePageGroup.ItemLinks.Add(this.deleteBarButtonItem);
            this.barcodePageGroup.Name = "barcodePageGroup";
            this.barcodePageGroup.ShowCaptionButton = false;
            this.barcodePageGroup.Text = "Barkod";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.viewBarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.printBarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.refreshItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.exitBarButtonItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.ItemLinks.Add(this.rowCountBarStaticItem);
            this.ribbonStatusBar1.ItemLinks.Add(this.doDefaultDesingBarButtonItem, true);
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 435);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.barcodeListRibbonControl;
            this.ribbonStatusBar1.ShowSizeGrip = false;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(984, 27);
            // 
            // barcodeListGridControl
            // 
            this.barcodeListGridControl.DataSource = this.barcodeListBindingSource;
            this.barcodeListGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.barcodeListGridControl.Location = new System.Drawing.Point(0, 95);
            this.barcodeListGridControl.MainView = this.barcodeListGridView;
            this.barcodeListGridControl.MenuManager = this.barcodeListRibbonControl;
            this.barcodeListGridControl.Name = "barcodeListGridControl";
            this.barcodeListGridControl.Size = new System.Drawing.Size(984, 340);
            this.barcodeListGridControl.TabIndex = 1;
            this.barcodeListGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.barcodeListGridView});
            // 
            // barcodeListGridView
            // 
            this.barcodeListGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBARCODEKIND,
            this.colBARCODE,
            this.colITEMCODE,
            this.colITEMNAME,
            this.colITEMNAME2,
            this.colITEMNAME3,
            this.colVARIANTCODE,
            this.colVARIANTNAME,
            this.colUNITCODE,
            this.colAMOUNT,
            this.colPROCESSDATE});
            this.barcodeListGridView.GridControl = this.barcodeListGridControl;
            this.barcodeListGridView.Name = "barcodeListGridView";
            this.barcodeListGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.barcodeListGridView.OptionsView.ShowAutoFilterRow = true;
            this.barcodeListGridView.OptionsView.ShowGroupPanel = false;
            this.barcodeListGridView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.barcodeListGridView_MouseUp);
            this.barcodeListGridView.RowCountChanged += new System.EventHandler(this.barcodeListGridView_RowCountChanged);
            this.barcodeListGridView.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.barcodeListGridView_InvalidValueException);
            // 
            // colBARCODEKIND
            // 
            this.colBARCODEKIND.Caption = "Barkod Türü";
            this.colBARCODEKIND.FieldName = "BARCODEKIND";
            this.colBARCODEKIND.Name = "colBARCODEKIND";
            this.colBARCODEKIND.Visible = true;
            this.colBARCODEKIND.VisibleIndex = 0;
            // 
            // colBARCODE
            // 
            this.colBARCODE.Caption = "Barkod";
            this.colBARCODE.FieldName = "BARCODE";
            this.colBARCODE.Name = "colBARCODE";
            this.colBARCODE.OptionsColumn.AllowEdit = false;
            this.colBARCODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BARCODE", "Kayıt Sayısı:{0}")});
            this.colBARCODE.Visible = true;
            this.colBARCODE.VisibleIndex = 1;
            // 
            // colITEMCODE
            // 
            this.colITEMCODE.Caption = "Malzeme Kodu";
            this.colITEMCODE.FieldName = "ITEMCODE";
            this.colITEMCODE.Name = "colITEMCODE";
            this.colITEMCODE.OptionsColumn.AllowEdit = false;
            this.colITEMCODE.Visible = true;
            this.colITEMCODE.VisibleIndex = 2;
            // 
            // colITEMNAME
            // 
            this.colITEMNAME.Caption = "Malzeme Açıklaması";
            this.colITEMNAME.FieldName = "ITEMNAME";
            this.colITEMNAME.Name = "colITEMNAME";
            this.colITEMNAME.OptionsColumn.AllowEdit = false;
            this.colITEMNAME.Visible = true;
            this.colITEMNAME.VisibleIndex = 3;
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
            // colVARIANTCODE
            // 
            this.colVARIANTCODE.Caption = "Varyant Kodu";
            this.colVARIANTCODE.FieldName = "VARIANTCODE";
            this.colVARIANTCODE.Name = "colVARIANTCODE";
            this.colVARIANTCODE.OptionsColumn.AllowEdit = false;
            this.colVARIANTCODE.Visible = true;
            this.colVARIANTCODE.VisibleIndex = 4;
            // 
            // colVARIANTNAME
            // 
            this.colVARIANTNAME.Caption = "Varyant Açıklaması";
            this.colVARIANTNAME.FieldName = "VARIANTNAME";
            this.colVARIANTNAME.Name = "colVARIANTNAME";
            this.colVARIANTNAME.OptionsColumn.AllowEdit = false;
            this.colVARIANTNAME.Visible = true;
            this.colVARIANTNAME.VisibleIndex = 5;
            // 
            // colUNITCODE
            // 
            this.colUNITCODE.Caption = "Birim";
            this.colUNITCODE.FieldName = "UNITCODE";
            this.colUNITCODE.Name = "colUNITCODE";
            this.colUNITCODE.OptionsColumn.AllowEdit = false;
            this.colUNITCODE.Visible = true;
            this.colUNITCODE.VisibleIndex = 6;
            // 
            // colAMOUNT
            // 
            this.colAMOUNT.Caption = "Miktar";
            this.colAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAMOUNT.FieldName = "AMOUNT";
            this.colAMOUNT.Name = "colAMOUNT";
            this.colAMOUNT.OptionsColumn.AllowEdit = false;
            this.colAMOUNT.Visible = true;
            this.colAMOUNT.VisibleIndex = 7;
            // 
            // colPROCESSDATE
            // 
            this.colPROCESSDATE.Caption = "Tarihi";
            this.colPROCESSDATE.FieldName = "PROCESSDATE";
            this.colPROCESSDATE.Name = "colPROCESSDATE";
            this.colPROCESSDATE.OptionsColumn.AllowEdit = false;
            // 
            // barcodeListPopupMenu
            // 
            this.barcodeListPopupMenu.ItemLinks.Add(this.newBarButtonItem);
            this.barcodeListPopupMenu.ItemLinks.Add(this.deleteBarButtonItem);
            this.barcodeListPopupMenu.Name = "barcodeListPopupMenu";
            this.barcodeListPopupMenu.Ribbon = this.barcodeListRibbonControl;
            // 
            // PlannedProductionBarcodeListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 462);
            this.Controls.Add(this.barcodeListGridControl);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.barcodeListRibbonControl);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(994, 494);
            this.Name = "PlannedProductionBarcodeListForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Barkod Listesi";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PlannedProductionBarcodeListForm_FormClosed);
            this.Shown += new System.EventHandler(this.PlannedProductionBarcodeListForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.barcodeListRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeListGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeListGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeListPopupMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Controls created by InitializeComponent. Several of them are read by the handlers above,
        /// so renaming them in the designer must keep those references in step.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonControl barcodeListRibbonControl;
        private DevExpress.XtraBars.BarButtonItem exitBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraGrid.GridControl barcodeListGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView barcodeListGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colBARCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMNAME2;
        private DevExpress.XtraGrid.Columns.GridColumn colITEMNAME3;
        private DevExpress.XtraGrid.Columns.GridColumn colUNITCODE;
        private DevExpress.XtraBars.BarStaticItem rowCountBarStaticItem;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private System.Windows.Forms.BindingSource barcodeListBindingSource;
        private DevExpress.XtraBars.PopupMenu barcodeListPopupMenu;
        private DevExpress.XtraBars.BarButtonItem doDefaultDesingBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem printBarButtonItem;
        private DevExpress.XtraGrid.Columns.GridColumn colAMOUNT;
        private DevExpress.XtraBars.BarButtonItem newBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem deleteBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup barcodePageGroup;
        private DevExpress.XtraBars.BarButtonItem refreshItem;
        private DevExpress.XtraGrid.Columns.GridColumn colVARIANTCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colVARIANTNAME;
        private DevExpress.XtraBars.BarButtonItem viewBarButtonItem;
        private DevExpress.XtraGrid.Columns.GridColumn colBARCODEKIND;
        private DevExpress.XtraGrid.Columns.GridColumn colPROCESSDATE;
        #endregion
    }
}
