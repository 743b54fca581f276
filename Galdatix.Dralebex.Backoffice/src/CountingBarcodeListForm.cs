/*
 * Shows a read-only DevExpress grid of PRO_FICHE_BARCODE_VIEW rows that a caller assigns through
 * DataSource, and reports user actions back through events rather than acting on them itself. The
 * caller reads the focused row from SelectedLine when View is raised, which happens on a grid
 * double-click or through the view button, found both on the ribbon and in the right-click menu.
 * ClosedView follows any close. The constructor snapshots the designer's grid layout into a
 * stream, and the status-bar button restores it. Printing opens an A4 preview of the grid under a
 * centred title line.
 */
namespace Galdatix.Dralebex.Backoffice
{
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraEditors;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using Galdatix.Dralebex.Backoffice.Properties;
    using Galdatix.Dralebex.Common.Enums;
    using Galdatix.Dralebex.Entity;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.IO;
    using System.Windows.Forms;

    public class CountingBarcodeListForm : XtraForm, IBaseView
    {
        /// <summary>
        /// Written once by getDefaultLayout and then only read, so every restore returns to the
        /// same designer layout whatever the user has changed since.
        /// </summary>
        private MemoryStream defaultLayout;
        private IContainer components;
        private RibbonControl barcodeListRibbonControl;
        private BarButtonItem exitBarButtonItem;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonPageGroup1;
        private GridControl barcodeListGridControl;
        private GridView barcodeListGridView;
        private GridColumn colBARCODE;
        private GridColumn colITEMCODE;
        private GridColumn colITEMNAME;
        private GridColumn colITEMNAME2;
        private GridColumn colITEMNAME3;
        private GridColumn colUNITCODE;
        private GridColumn colAMOUNT;
        private BarStaticItem rowCountBarStaticItem;
        private RibbonStatusBar ribbonStatusBar1;
        private BindingSource barcodeListBindingSource;
        private BarButtonItem viewBarButtonItem;
        private PopupMenu barcodeListPopupMenu;
        private BarButtonItem doDefaultDesingBarButtonItem1;
        private BarButtonItem printBarButtonItem;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn colBARCODEKIND;
        private GridColumn colPROCESSDATE;

        public CountingBarcodeListForm()
        {
            this.InitializeComponent();
            // This must run after InitializeComponent and before any user change, so the saved
            // layout is the designer's column set that the restore button brings back.
            this.getDefaultLayout();
            LocalizationManager.LocalizateForm(this, "tr");
        }

        public Galdatix.Dralebex.Common.Enums.ShowTypes ShowTypes { get; set; }

        /// <summary>
        /// The getter casts directly, so a source of any other type throws on read.
        /// </summary>
        public IList<PRO_FICHE_BARCODE_VIEW> DataSource
        {
            get
            {
                return (IList<PRO_FICHE_BARCODE_VIEW>)this.barcodeListBindingSource.DataSource;
            }
            set
            {
                this.barcodeListBindingSource.DataSource = value;
            }
        }

        /// <summary>
        /// A plain cast, so it yields null whenever the grid reports no focused data object;
        /// handlers of View should allow for that, since a double-click can raise View with no data
        /// row focused.
        /// </summary>
        public PRO_FICHE_BARCODE_VIEW SelectedLine
        {
            get
            {
                return (PRO_FICHE_BARCODE_VIEW)this.barcodeListGridView.GetFocusedRow();
            }
        }

        /// <summary>
        /// The double-click and the view button both raise View; FormClosed raises ClosedView.
        /// </summary>
        public event Action View;
        public event Action ClosedView;
        private void exitBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Close raises FormClosed, so closing by this button or by the window frame both end
            // in ClosedView.
            Close();
        }

        private void viewBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The right-click menu holds this same button item, so choosing it there also lands
            // here.
            ApplicationForm.RaiseEvent(this.View);
        }

        private void CountingBarcodeListForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ApplicationForm.RaiseEvent(this.ClosedView);
        }

        /// <summary>
        /// RowCount counts the rows left after filtering, so the caption follows the auto filter
        /// row.
        /// </summary>
        private void barcodeListGridView_RowCountChanged(object sender, EventArgs e)
        {
            // Runs whenever the visible row count changes, including when DataSource is replaced;
            // the number is formatted with the shared integer format and placed into the resource
            // template.
            this.rowCountBarStaticItem.Caption = string.Format(FormResources.record_count_, this.barcodeListGridView.RowCount.ToString(SystemResources.integerFormat));
        }

        private void barcodeListGridView_MouseUp(object sender, MouseEventArgs e)
        {
            GridHitInfo info;
            // The hit test uses the cursor position at the time of handling, converted from screen
            // to grid-control client coordinates, rather than the event's own location.
            Point point = this.barcodeListGridView.GridControl.PointToClient(Control.MousePosition);
            info = this.barcodeListGridView.CalcHitInfo(point);
            // The menu opens only on a right click over a row, cell, indicator or the empty area
            // below the rows, not over headers or the filter panel.
            if ((info.HitTest == GridHitTest.Row || info.HitTest == GridHitTest.RowCell || info.HitTest == GridHitTest.EmptyRow || info.HitTest == GridHitTest.RowIndicator) && (e.Button & MouseButtons.Right) != 0)
            {
                // MousePosition is in screen coordinates, which is what ShowPopup expects.
                this.barcodeListPopupMenu.ShowPopup(MousePosition);
            }
        }

        private void doDefaultDesingBarButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            // SaveLayoutToStream leaves the stream at its end, so it must be rewound before every
            // restore or nothing is read back.
            this.defaultLayout.Position = 0;
            this.barcodeListGridView.RestoreLayoutFromStream(this.defaultLayout);
        }

        private void barcodeListGridView_DoubleClick(object sender, EventArgs e)
        {
            // There is no hit test here, so a double-click on a header or the filter row raises
            // View as well, possibly with no data row focused.
            ApplicationForm.RaiseEvent(this.View);
        }

        /// <summary>
        /// The stream lives as long as the form and is read on each restore.
        /// </summary>
        private void getDefaultLayout()
        {
            this.defaultLayout = new MemoryStream();
            this.barcodeListGridView.SaveLayoutToStream(this.defaultLayout);
        }

        private void CountingBarcodeListForm_Shown(object sender, EventArgs e)
        {
            // Focusing the grid control first makes the focused row and column settings below take
            // keyboard input at once.
            this.barcodeListGridControl.Focus();
            // Focus starts on the auto filter row so the user can type a filter at once.
            this.barcodeListGridView.FocusedRowHandle = GridControl.AutoFilterRowHandle;
            // This assumes at least one visible column; VisibleColumns[0] fails if the layout
            // hides them all.
            this.barcodeListGridView.FocusedColumn = (GridColumn)this.barcodeListGridView.VisibleColumns[0];
        }

        private void printBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A fresh printing system is built on each print. The link renders the grid as it
            // currently stands, so the active filter, sort and column layout carry into the
            // preview.
            PrintableComponentLink link = new PrintableComponentLink(new DevExpress.XtraPrinting.PrintingSystem());
            link.Component = this.barcodeListGridControl;
            link.PaperKind = PaperKind.A4;
            // The handler must be attached before the preview is shown, because the document is
            // created during that call.
            link.CreateReportHeaderArea += this.linkHeader;
            link.ShowRibbonPreviewDialog(this.LookAndFeel);
        }

        private void linkHeader(object sender, CreateAreaEventArgs e)
        {
            // The date uses the current culture's short format and is taken at print time.
            string txt = this.Text + " ( " + DateTime.Now.ToShortDateString() + " )";
            e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Center);
            e.Graph.Font = new System.Drawing.Font("Arial", 12, System.Drawing.FontStyle.Bold);
            // The title band spans the full printable width and is 50 units tall, with the text
            // centred in it.
            RectangleF rec = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 50);
            e.Graph.DrawString(txt, Color.Black, rec, DevExpress.XtraPrinting.BorderSide.None);
        }
        protected override void Dispose(bool disposing)
        {
            // components owns only the binding source and the popup menu, the two objects built
            // with it; the ribbon, grid and status bar are disposed through the form's Controls
            // collection by the base class.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built setup, bracketed by BeginInit/EndInit so the controls apply their
        /// settings together. The grid is not editable and shows an auto filter row. Visible
        /// columns run from the barcode kind at index 0 through barcode, item code, item name,
        /// variant code and variant name, then unit and amount at 7. The two extra item names and
        /// the process date are defined but hidden, so they are part of the saved default layout.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.barcodeListRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.rowCountBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.viewBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.doDefaultDesingBarButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.printBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.barcodeListGridControl = new DevExpress.XtraGrid.GridControl();
            this.barcodeListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.barcodeListGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBARCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUNITCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBARCODEKIND = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barcodeListPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.colPROCESSDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeListRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeListGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeListGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeListPopupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // barcodeListRibbonControl
            // 
            this.barcodeListRibbonControl.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Black;
            this.barcodeListRibbonControl.ExpandCollapseItem.Id = 0;
            this.barcodeListRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barcodeListRibbonControl.ExpandCollapseItem,
            this.barcodeListRibbonControl.SearchEditItem,
            this.exitBarButtonItem,
            this.rowCountBarStaticItem,
            this.viewBarButtonItem,
            this.doDefaultDesingBarButtonItem1,
            this.printBarButtonItem});
            this.barcodeListRibbonControl.Location = new System.Drawing.Point(0, 0);
            this.barcodeListRibbonControl.MaxItemId = 8;
            this.barcodeListRibbonControl.Name = "barcodeListRibbonControl";
            this.barcodeListRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.barcodeListRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.barcodeListRibbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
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
            this.rowCountBarStaticItem.Caption = "Kayıt Sayısı : ";
            this.rowCountBarStaticItem.Id = 3;
            this.rowCountBarStaticItem.Name = "rowCountBarStaticItem";
            // 
            // viewBarButtonItem
            // 
            this.viewBarButtonItem.Caption = "İncele";
            this.viewBarButtonItem.Id = 4;
            this.viewBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.search16x16;
            this.viewBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.search;
            this.viewBarButtonItem.Name = "viewBarButtonItem";
            this.viewBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.viewBarButtonItem_ItemClick);
            // 
            // doDefaultDesingBarButtonItem1
            // 
            this.doDefaultDesingBarButtonItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.doDefaultDesingBarButtonItem1.Id = 6;
            this.doDefaultDesingBarButtonItem1.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.paint_brush;
            this.doDefaultDesingBarButtonItem1.Name = "doDefaultDesingBarButtonItem1";
            toolTipItem1.Text = "Varsayılan Tasarım";
            superToolTip1.Items.Add(toolTipItem1);
            this.doDefaultDesingBarButtonItem1.SuperTip = superToolTip1;
            this.doDefaultDesingBarButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.doDefaultDesingBarButtonItem1_ItemClick);
            // 
            // printBarButtonItem
            // 
            this.printBarButtonItem.Caption = "Yazdır";
            this.printBarButtonItem.Id = 7;
            this.printBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.printer;
            this.printBarButtonItem.Name = "printBarButtonItem";
            this.printBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printBarButtonItem_ItemClick);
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
            this.ribbonPageGroup1.ItemLinks.Add(this.printBarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.viewBarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.exitBarButtonItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.ItemLinks.Add(this.rowCountBarStaticItem);
            this.ribbonStatusBar1.ItemLinks.Add(this.doDefaultDesingBarButtonItem1);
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
            this.colBARCODE,
            this.colITEMCODE,
            this.colITEMNAME,
            this.colITEMNAME2,
            this.colITEMNAME3,
            this.colUNITCODE,
            this.colAMOUNT,
            this.gridColumn1,
            this.gridColumn2,
            this.colBARCODEKIND,
            this.colPROCESSDATE});
            this.barcodeListGridView.GridControl = this.barcodeListGridControl;
            this.barcodeListGridView.Name = "barcodeListGridView";
            this.barcodeListGridView.OptionsBehavior.Editable = false;
            this.barcodeListGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.barcodeListGridView.OptionsView.ShowAutoFilterRow = true;
            this.barcodeListGridView.OptionsView.ShowGroupPanel = false;
            this.barcodeListGridView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.barcodeListGridView_MouseUp);
            this.barcodeListGridView.DoubleClick += new System.EventHandler(this.barcodeListGridView_DoubleClick);
            this.barcodeListGridView.RowCountChanged += new System.EventHandler(this.barcodeListGridView_RowCountChanged);
            // 
            // colBARCODE
            // 
            this.colBARCODE.Caption = "Barkod";
            this.colBARCODE.FieldName = "BARCODE";
            this.colBARCODE.Name = "colBARCODE";
            this.colBARCODE.Visible = true;
            this.colBARCODE.VisibleIndex = 1;
            // 
            // colITEMCODE
            // 
            this.colITEMCODE.Caption = "Malzeme Kodu";
            this.colITEMCODE.FieldName = "ITEMCODE";
            this.colITEMCODE.Name = "colITEMCODE";
            this.colITEMCODE.Visible = true;
            this.colITEMCODE.VisibleIndex = 2;
            // 
            // colITEMNAME
            // 
            this.colITEMNAME.Caption = "Malzeme Açıklaması";
            this.colITEMNAME.FieldName = "ITEMNAME";
            this.colITEMNAME.Name = "colITEMNAME";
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
            // colUNITCODE
            // 
            this.colUNITCODE.Caption = "Birim";
            this.colUNITCODE.FieldName = "UNITCODE";
            this.colUNITCODE.Name = "colUNITCODE";
            this.colUNITCODE.Visible = true;
            this.colUNITCODE.VisibleIndex = 6;
            // 
            // colAMOUNT
            // 
            this.colAMOUNT.Caption = "Miktar";
            this.colAMOUNT.DisplayFormat.FormatString = Galdatix.Dralebex.Backoffice.Properties.SystemResources.floatFormat;
            this.colAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAMOUNT.FieldName = "AMOUNT";
            this.colAMOUNT.Name = "colAMOUNT";
            this.colAMOUNT.Visible = true;
            this.colAMOUNT.VisibleIndex = 7;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Varyant Açıklaması";
            this.gridColumn1.FieldName = "VARIANTNAME";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 5;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Varyant Kodu";
            this.gridColumn2.FieldName = "VARIANTCODE";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 4;
            // 
            // colBARCODEKIND
            // 
            this.colBARCODEKIND.Caption = "Barkod Türü";
            this.colBARCODEKIND.FieldName = "BARCODEKIND";
            this.colBARCODEKIND.Name = "colBARCODEKIND";
            this.colBARCODEKIND.Visible = true;
            this.colBARCODEKIND.VisibleIndex = 0;
            // 
            // barcodeListPopupMenu
            // 
            this.barcodeListPopupMenu.ItemLinks.Add(this.viewBarButtonItem);
            this.barcodeListPopupMenu.Name = "barcodeListPopupMenu";
            this.barcodeListPopupMenu.Ribbon = this.barcodeListRibbonControl;
            // 
            // colPROCESSDATE
            // 
            this.colPROCESSDATE.Caption = "Tarihi";
            this.colPROCESSDATE.FieldName = "PROCESSDATE";
            this.colPROCESSDATE.Name = "colPROCESSDATE";
            this.colPROCESSDATE.OptionsColumn.AllowEdit = false;
            // 
            // CountingBarcodeListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 462);
            this.Controls.Add(this.barcodeListGridControl);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.barcodeListRibbonControl);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1000, 501);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(994, 494);
            this.Name = "CountingBarcodeListForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Barkod Listesi";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CountingBarcodeListForm_FormClosed);
            this.Shown += new System.EventHandler(this.CountingBarcodeListForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.barcodeListRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeListGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeListGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeListPopupMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }

}
