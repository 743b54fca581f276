/*
 * Shows packet type records in a read-only DevExpress grid with an auto filter row, and lets an
 * owner drive the form only through the IDefinitionListView members. The owner assigns DataSource
 * and then uses AuthorityButtons and SelectionTypes to decide which ribbon items show.
 * SelectionTypes may also create a MarkSelection, which SelectedItem and SelectedItems then read.
 * Most ribbon items, the row popup menu and a double click only pass one of the public Action
 * events to ApplicationForm.RaiseEvent; exit, print and layout reset do their work here.
 * GetDefaultLayout has to run before the layout reset button is used, and closing the form by any
 * route raises ClosedView.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// The owner cannot reach the private controls, so it works with the form only through the
    /// properties, events and GetDefaultLayout below.
    /// </summary>
    public class PacketDefinitionListForm : XtraForm, IDefinitionListView<PACKET_TYPE>
    {        
        /// <summary>
        /// This stays null until GetDefaultLayout runs, and each later call replaces it with a new
        /// stream.
        /// </summary>
        private MemoryStream defaultLayout;
        /// <summary>
        /// Localization runs after InitializeComponent so that every control and bar item it
        /// renames already exists.
        /// </summary>
        public PacketDefinitionListForm()
        {
            InitializeComponent();

            // Every caption on this form is localized with the "tr" culture.
            LocalizationManager.LocalizateForm(this, "tr");
        }

        public int RowCount
        {
            get
            {
                return definitionListGridView.RowCount;
            }
        }

        public ShowTypes ShowTypes { get; set; }

        public IList<PACKET_TYPE> DataSource
        {
            get
            {
                // Read this only after a list has been assigned; until then the designer leaves
                // typeof(PACKET_TYPE) here, and the cast fails.
                return (IList<PACKET_TYPE>)definitionListBindingSource.DataSource;
            }
            set
            {
                // The grid is bound to the binding source, so a new list reaches the grid without
                // touching the grid itself, and the row count caption follows through
                // RowCountChanged.
                definitionListBindingSource.DataSource = value;
            }
        }

        #region IBaseSelectionListView<PACKET_TYPE> Members

        /// <summary>
        /// Until SelectionTypes is assigned, this holds the enum's default value, and its setter
        /// has not changed any item's visibility.
        /// </summary>
        private SelectionTypes _selectionType;

        /// <summary>
        /// This is non-null only after SelectionTypes was set to Single or Multi; SelectedItem
        /// falls back to the focused row while it is null.
        /// </summary>
        private MarkSelection<PACKET_TYPE> _markSelection;

        /// <summary>
        /// Setting this more than once creates a new MarkSelection each time. Values other than
        /// Single, Multi and MultiMark change no buttons and leave _markSelection null.
        /// </summary>
        public SelectionTypes SelectionTypes
        {
            get
            {
                return _selectionType;
            }
            set
            {
                _selectionType = value;

                // Every case only hides items and none shows them again, so switching to another
                // mode later does not bring back what an earlier mode hid.
                switch (_selectionType)
                {
                    // A single pick needs no accept or cancel step, so both buttons are hidden.
                    case SelectionTypes.None:
                        acceptBarButtonItem.Visibility = BarItemVisibility.Never;
                        cancelBarButtonItem.Visibility = BarItemVisibility.Never;
                        break;
                    // A picker shows only Accept and Cancel; the editing group, print, exit,
                    // refresh and layout reset are hidden.
                    case SelectionTypes.Single:
                        printBarButtonItem.Visibility = BarItemVisibility.Never;

                        definitionListRibbonPageGroup.Visible = false;

                        exitBarButtonItem.Visibility = BarItemVisibility.Never;
                        refreshBarButtonItem.Visibility = BarItemVisibility.Never;
                        doDefaultDesignBarButtonItem.Visibility = BarItemVisibility.Never;

                        // Multi and MultiMark differ only in the flag passed to MarkSelection.
                        _markSelection = new MarkSelection<PACKET_TYPE>(definitionListGridView,false);
                        break;
                    case SelectionTypes.Multi:
                        printBarButtonItem.Visibility = BarItemVisibility.Never;

                        definitionListRibbonPageGroup.Visible = false;

                        exitBarButtonItem.Visibility = BarItemVisibility.Never;
                        refreshBarButtonItem.Visibility = BarItemVisibility.Never;
                        doDefaultDesignBarButtonItem.Visibility = BarItemVisibility.Never;

                        _markSelection = new MarkSelection<PACKET_TYPE>(definitionListGridView,true);
                        break;
                    // Any other value changes nothing, so a MarkSelection made by an earlier
                    // Single or Multi assignment stays in place.
                    default:
                        break;
                }
            }
        }

        public PACKET_TYPE SelectedItem
        {
            get
            {
                // Without a mark selection, the focused grid row is the selection.
                if (_markSelection == null)
                    return (PACKET_TYPE)definitionListGridView.GetFocusedRow();
                else
                    return _markSelection.Selection;
            }
        }

        /// <summary>
        /// Valid only after SelectionTypes is set to Multi or MultiMark; in any other mode
        /// _markSelection is null here.
        /// </summary>
        public IList<PACKET_TYPE> SelectedItems
        {
            get { return _markSelection.SelectionList; }
        }

        /// <summary>
        /// This is the same instance that SelectedItem and SelectedItems read, and it is null in
        /// the same cases.
        /// </summary>
        public MarkSelection<PACKET_TYPE> MarkSelection
        {
            get { return _markSelection; }
        }

        #endregion

        #region IBaseEditableListView<PACKET_TYPE> Members
        /// <summary>
        /// Yetki Ayarları
        /// </summary>
        public int AuthorityButtons
        {
            // The value is a bit mask of Buttons flags, and each set flag shows one button. For
            // example, (int)(Buttons.New | Buttons.Delete) shows New and Delete and hides the
            // other five. Set this before SelectionTypes, because a Report bit set later would
            // show print again after Multi or MultiMark hid it.
            set
            {
                // Each flag is tested on its own, and all seven items are set on every assignment,
                // so a new value fully replaces the old one; 0 hides all seven, print included.
                if ((value & (int)Authorities.New) > 0)
                    newBarButtonItem.Visibility = BarItemVisibility.Always;
                else
                    newBarButtonItem.Visibility = BarItemVisibility.Never;

                if ((value & (int)Authorities.Modify) > 0)
                    modifyBarButtonItem.Visibility = BarItemVisibility.Always;
                else
                    modifyBarButtonItem.Visibility = BarItemVisibility.Never;

                if ((value & (int)Authorities.Delete) > 0)
                    deleteBarButtonItem.Visibility = BarItemVisibility.Always;
                else
                    deleteBarButtonItem.Visibility = BarItemVisibility.Never;

                if ((value & (int)Authorities.Copy) > 0)
                    copyBarButtonItem.Visibility = BarItemVisibility.Always;
                else
                    copyBarButtonItem.Visibility = BarItemVisibility.Never;

                if ((value & (int)Authorities.View) > 0)
                    viewBarButtonItem.Visibility = BarItemVisibility.Always;
                else
                    viewBarButtonItem.Visibility = BarItemVisibility.Never;

                if ((value & (int)Authorities.RecordLog) > 0)
                    recordInfoBarButtonItem.Visibility = BarItemVisibility.Always;
                else
                    recordInfoBarButtonItem.Visibility = BarItemVisibility.Never;

                if ((value & (int)Authorities.Print) > 0)
                    printBarButtonItem.Visibility = BarItemVisibility.Always;
                else
                    printBarButtonItem.Visibility = BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// Each of these is raised only by its matching bar item handler below, except that View is
        /// also raised on a double click and ClosedView on FormClosed.
        /// </summary>
        public event Action New;

        public event Action Modify;

        public event Action Delete;

        public event Action Copy;

        public event Action View;

        public event Action RefreshData;

        public event Action ClosedView;
        #endregion

        #region IBaseSelectionListView<PACKET_TYPE> Members

        /// <summary>
        /// These come only from the Accept and Cancel items, which SelectionTypes.None hides.
        /// </summary>
        public event Action Accept;

        public event Action Cancel;

        #endregion

        /// <summary>
        /// This is raised by the record info item, which shows only when AuthorityButtons carries
        /// the RecordLog bit.
        /// </summary>
        public event Action RecordInfo;

        #region Event Process Methods

        /// <summary>
        /// The popup menu links these same bar items, so a choice made from the right-click menu
        /// arrives in these handlers too.
        /// </summary>
        private void newBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(New);
        }

        private void modifyBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Modify);
        }

        private void deleteBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Delete);
        }

        private void copyBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Copy);
        }

        private void viewBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(View);
        }

        private void recordInfoBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(RecordInfo);
        }

        private void refreshBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(RefreshData);
        }

        /// <summary>
        /// Close leads to FormClosed, which raises ClosedView, so exit needs no event of its own.
        /// </summary>
        private void exitBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Lets the owner react when the form closes, whether through the exit button or any other
        /// way.
        /// </summary>
        private void UserDefinitionListForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ApplicationForm.RaiseEvent(ClosedView);
        }

        private void acceptBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Accept);
        }

        private void cancelBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Cancel);
        }

        private void definitionListGridView_RowCountChanged(object sender, EventArgs e)
        {
            // RowCount comes from the grid view, so the count reflects the rows left after the
            // auto filter.
            rowCountBarStaticItem.Caption = String.Format(FormResources.record_count_, RowCount.ToString(SystemResources.integerFormat));
        }

        private void definitionListGridView_MouseUp(object sender, MouseEventArgs e)
        {
            // The screen cursor position is converted to grid coordinates because the hit test
            // needs client coordinates.
            Point point = definitionListGridView.GridControl.PointToClient(Control.MousePosition);
            GridHitInfo info = definitionListGridView.CalcHitInfo(point);

            // The popup opens only on a right click over a row, cell, row indicator or group row,
            // not over headers or empty space.
            if ((info.HitTest == GridHitTest.RowCell || info.HitTest == GridHitTest.RowIndicator || info.HitTest == GridHitTest.Row ||
                info.HitTest == GridHitTest.RowGroup) && (e.Button & MouseButtons.Right) != 0)
                definitionListPopupMenu.ShowPopup(Control.MousePosition);
        }

        private void doDefaultDesignBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The stream is rewound before each restore because saving and earlier restores leave
            // it at its end. GetDefaultLayout must already have run, or defaultLayout is null.
            this.defaultLayout.Position = 0;
            // Only the view's layout is replaced, so the bound list and the data in it are
            // untouched.
            definitionListGridView.RestoreLayoutFromStream(this.defaultLayout);
        }

        /// <summary>
        /// A double click does the same as the view button.
        /// </summary>
        private void definitionListGridView_DoubleClick(object sender, EventArgs e)
        {
            // The gate stops a double click from raising View when AuthorityButtons withheld it.
            // Unlike the popup, no hit test is done here, so a double click on a header also
            // counts.
            if (viewBarButtonItem.Visibility != BarItemVisibility.Never)
            {
                ApplicationForm.RaiseEvent(View);
            }
        }

        private void printBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Each print builds a fresh PrintingSystem, so the preview always shows the grid as it
            // is now.
            PrintableComponentLink link = new PrintableComponentLink(new PrintingSystem());
            // Linking the grid control prints the view as it is shown, with its current filter,
            // column order and visibility.
            link.Component = definitionListGridControl;
            link.PaperKind = PaperKind.A4;
            // The handler draws the title line in the report header area, once at the top of the
            // report.
            link.CreateReportHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(linkHeader);
            // The preview opens as a dialog with this form's look and feel, so the call returns
            // only when the preview is closed.
            link.ShowRibbonPreviewDialog(this.LookAndFeel);
        }

        private void UserDefinitionListForm_Shown(object sender, EventArgs e)
        {
            // Shown fires once, on the first display, so this focus setup is not repeated when the
            // form is activated again.
            definitionListGridControl.Focus();
            // Focus goes to the auto filter row, so typing filters the list at once.
            definitionListGridView.FocusedRowHandle = GridControl.AutoFilterRowHandle;
            // This requires at least one visible column; a layout with every column hidden fails
            // here.
            definitionListGridView.FocusedColumn = definitionListGridView.VisibleColumns[0];
        }

        private void linkHeader(object sender, CreateAreaEventArgs e)
        {
            // Text is read at print time, so the title is the caption as localized by the
            // constructor.
            string text = this.Text + " ( " + DateTime.Now.ToShortDateString() + " )";

            e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Center);
            e.Graph.Font = new Font("Arial", 12, FontStyle.Bold);
            // The header band is 50 units tall and as wide as the printable page. It shows the
            // form title and today's date in the current culture's short format.
            RectangleF headerRect = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 50);
            // BorderSide.None draws the text with no frame around the header band.
            e.Graph.DrawString(text, Color.Black, headerRect, DevExpress.XtraPrinting.BorderSide.None);
        }
        #endregion

        /// <summary>
        /// Stores the grid layout as it is now as the target of the layout reset. Call it after the
        /// grid is configured and before the user changes it; each call replaces the stored layout.
        /// </summary>
        public void GetDefaultLayout()
        {
            // A new stream is made on each call; the one saved earlier is dropped from this field.
            this.defaultLayout = new MemoryStream();
            definitionListGridView.SaveLayoutToStream(this.defaultLayout);
        }

        #region Designer

        /// <summary>
        /// The binding source and popup menu are constructed with this container, so disposing it
        /// in Dispose releases both.
        /// </summary>
        private IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonControl definitionListRibbonControl;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup definitionListRibbonPageGroup;
        private BarButtonItem newBarButtonItem;
        private BarButtonItem modifyBarButtonItem;
        private BarButtonItem deleteBarButtonItem;
        private BarButtonItem copyBarButtonItem;
        private BarButtonItem viewBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private BarButtonItem refreshBarButtonItem;
        private BarButtonItem exitBarButtonItem;
        private BarButtonItem acceptBarButtonItem;
        private BarButtonItem cancelBarButtonItem;
        private BarStaticItem rowCountBarStaticItem;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private GridControl definitionListGridControl;
        /// <summary>
        /// This is the grid's MainView; row count, hit tests, focus, selection and layout save and
        /// restore all go through it.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView definitionListGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colNAME;
        private BindingSource definitionListBindingSource;
        private PopupMenu definitionListPopupMenu;
        private BarButtonItem recordInfoBarButtonItem;
        private BarButtonItem doDefaultDesignBarButtonItem;
        private BarButtonItem printBarButtonItem;
        private DevExpress.XtraGrid.Columns.GridColumn colSHORTCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colADDALLLEVEL;
        private DevExpress.XtraGrid.Columns.GridColumn colISMIXED;
        private DevExpress.XtraGrid.Columns.GridColumn colISACTIVE;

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
            this.components = new Container();
            SuperToolTip superToolTip1 = new SuperToolTip();
            ToolTipItem toolTipItem1 = new ToolTipItem();
            this.definitionListRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.newBarButtonItem = new BarButtonItem();
            this.modifyBarButtonItem = new BarButtonItem();
            this.deleteBarButtonItem = new BarButtonItem();
            this.copyBarButtonItem = new BarButtonItem();
            this.viewBarButtonItem = new BarButtonItem();
            this.refreshBarButtonItem = new BarButtonItem();
            this.exitBarButtonItem = new BarButtonItem();
            this.acceptBarButtonItem = new BarButtonItem();
            this.cancelBarButtonItem = new BarButtonItem();
            this.rowCountBarStaticItem = new BarStaticItem();
            this.recordInfoBarButtonItem = new BarButtonItem();
            this.doDefaultDesignBarButtonItem = new BarButtonItem();
            this.printBarButtonItem = new BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.definitionListRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.definitionListGridControl = new GridControl();
            this.definitionListBindingSource = new BindingSource(this.components);
            this.definitionListGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSHORTCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colADDALLLEVEL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colISMIXED = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colISACTIVE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.definitionListPopupMenu = new PopupMenu(this.components);
            ((ISupportInitialize)(this.definitionListRibbonControl)).BeginInit();
            ((ISupportInitialize)(this.definitionListGridControl)).BeginInit();
            ((ISupportInitialize)(this.definitionListBindingSource)).BeginInit();
            ((ISupportInitialize)(this.definitionListGridView)).BeginInit();
            ((ISupportInitialize)(this.definitionListPopupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // definitionListRibbonControl
            // 
            this.definitionListRibbonControl.ExpandCollapseItem.Id = 0;
            this.definitionListRibbonControl.Items.AddRange(new BarItem[] {
            this.definitionListRibbonControl.ExpandCollapseItem,
            this.newBarButtonItem,
            this.modifyBarButtonItem,
            this.deleteBarButtonItem,
            this.copyBarButtonItem,
            this.viewBarButtonItem,
            this.refreshBarButtonItem,
            this.exitBarButtonItem,
            this.acceptBarButtonItem,
            this.cancelBarButtonItem,
            this.rowCountBarStaticItem,
            this.recordInfoBarButtonItem,
            this.doDefaultDesignBarButtonItem,
            this.printBarButtonItem,
            this.definitionListRibbonControl.SearchEditItem});
            this.definitionListRibbonControl.Location = new Point(0, 0);
            this.definitionListRibbonControl.MaxItemId = 14;
            this.definitionListRibbonControl.Name = "definitionListRibbonControl";
            this.definitionListRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.definitionListRibbonControl.ShowApplicationButton = DefaultBoolean.False;
            this.definitionListRibbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.definitionListRibbonControl.Size = new Size(954, 95);
            this.definitionListRibbonControl.StatusBar = this.ribbonStatusBar1;
            this.definitionListRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // newBarButtonItem
            // 
            this.newBarButtonItem.Caption = "Yeni";
            this.newBarButtonItem.Id = 1;
            this.newBarButtonItem.ImageOptions.Image = Resources.add16x16;
            this.newBarButtonItem.ImageOptions.LargeImage = Resources.@add;
            this.newBarButtonItem.ItemShortcut = new BarShortcut(Keys.Insert);
            this.newBarButtonItem.Name = "newBarButtonItem";
            this.newBarButtonItem.ItemClick += new ItemClickEventHandler(this.newBarButtonItem_ItemClick);
            // 
            // modifyBarButtonItem
            // 
            this.modifyBarButtonItem.Caption = "Değiştir";
            this.modifyBarButtonItem.Id = 2;
            this.modifyBarButtonItem.ImageOptions.Image = Resources.edit16x16;
            this.modifyBarButtonItem.ImageOptions.LargeImage = Resources.edit;
            this.modifyBarButtonItem.ItemShortcut = new BarShortcut((Keys.Control | Keys.Enter));
            this.modifyBarButtonItem.Name = "modifyBarButtonItem";
            this.modifyBarButtonItem.ItemClick += new ItemClickEventHandler(this.modifyBarButtonItem_ItemClick);
            // 
            // deleteBarButtonItem
            // 
            this.deleteBarButtonItem.Caption = "Sil";
            this.deleteBarButtonItem.Id = 3;
            this.deleteBarButtonItem.ImageOptions.Image = Resources.delete16x16;
            this.deleteBarButtonItem.ImageOptions.LargeImage = Resources.delete;
            this.deleteBarButtonItem.ItemShortcut = new BarShortcut(Keys.Delete);
            this.deleteBarButtonItem.Name = "deleteBarButtonItem";
            this.deleteBarButtonItem.ItemClick += new ItemClickEventHandler(this.deleteBarButtonItem_ItemClick);
            // 
            // copyBarButtonItem
            // 
            this.copyBarButtonItem.Caption = "Kopyala";
            this.copyBarButtonItem.Id = 4;
            this.copyBarButtonItem.ImageOptions.Image = Resources.copy_paste16x16;
            this.copyBarButtonItem.ImageOptions.LargeImage = Resources.copy_paste;
            this.copyBarButtonItem.ItemShortcut = new BarShortcut((Keys.Control | Keys.C));
            this.copyBarButtonItem.Name = "copyBarButtonItem";
            this.copyBarButtonItem.ItemClick += new ItemClickEventHandler(this.copyBarButtonItem_ItemClick);
            // 
            // viewBarButtonItem
            // 
            this.viewBarButtonItem.Caption = "İncele";
            this.viewBarButtonItem.Id = 5;
            this.viewBarButtonItem.ImageOptions.Image = Resources.search16x161;
            this.viewBarButtonItem.ImageOptions.LargeImage = Resources.search;
            this.viewBarButtonItem.ItemShortcut = new BarShortcut((Keys.Control | Keys.I));
            this.viewBarButtonItem.Name = "viewBarButtonItem";
            this.viewBarButtonItem.ItemClick += new ItemClickEventHandler(this.viewBarButtonItem_ItemClick);
            // 
            // refreshBarButtonItem
            // 
            this.refreshBarButtonItem.Caption = "Yenile";
            this.refreshBarButtonItem.Id = 6;
            this.refreshBarButtonItem.ImageOptions.Image = Resources.refresh16x16;
            this.refreshBarButtonItem.ImageOptions.LargeImage = Resources.refresh;
            this.refreshBarButtonItem.ItemShortcut = new BarShortcut(Keys.F5);
            this.refreshBarButtonItem.Name = "refreshBarButtonItem";
            this.refreshBarButtonItem.ItemClick += new ItemClickEventHandler(this.refreshBarButtonItem_ItemClick);
            // 
            // exitBarButtonItem
            // 
            this.exitBarButtonItem.Caption = "Kapat";
            this.exitBarButtonItem.Id = 7;
            this.exitBarButtonItem.ImageOptions.LargeImage = Resources.exit;
            this.exitBarButtonItem.Name = "exitBarButtonItem";
            this.exitBarButtonItem.ItemClick += new ItemClickEventHandler(this.exitBarButtonItem_ItemClick);
            // 
            // acceptBarButtonItem
            // 
            this.acceptBarButtonItem.Caption = "Tamam";
            this.acceptBarButtonItem.Id = 8;
            this.acceptBarButtonItem.ImageOptions.LargeImage = Resources.accept;
            this.acceptBarButtonItem.Name = "acceptBarButtonItem";
            this.acceptBarButtonItem.ItemClick += new ItemClickEventHandler(this.acceptBarButtonItem_ItemClick);
            // 
            // cancelBarButtonItem
            // 
            this.cancelBarButtonItem.Caption = "Vacgeç";
            this.cancelBarButtonItem.Id = 9;
            this.cancelBarButtonItem.ImageOptions.LargeImage = Resources.block;
            this.cancelBarButtonItem.Name = "cancelBarButtonItem";
            this.cancelBarButtonItem.ItemClick += new ItemClickEventHandler(this.cancelBarButtonItem_ItemClick);
            // 
            // rowCountBarStaticItem
            // 
            this.rowCountBarStaticItem.Caption = "Kayıt Sayısı : ";
            this.rowCountBarStaticItem.Id = 10;
            this.rowCountBarStaticItem.Name = "rowCountBarStaticItem";
            // 
            // recordInfoBarButtonItem
            // 
            this.recordInfoBarButtonItem.Caption = "Kayıt Bilgi";
            this.recordInfoBarButtonItem.Id = 11;
            this.recordInfoBarButtonItem.ImageOptions.Image = Resources.info16x16;
            this.recordInfoBarButtonItem.ImageOptions.LargeImage = Resources.info;
            this.recordInfoBarButtonItem.ItemShortcut = new BarShortcut((Keys.Control | Keys.B));
            this.recordInfoBarButtonItem.Name = "recordInfoBarButtonItem";
            this.recordInfoBarButtonItem.ItemClick += new ItemClickEventHandler(this.recordInfoBarButtonItem_ItemClick);
            // 
            // doDefaultDesignBarButtonItem
            // 
            this.doDefaultDesignBarButtonItem.Alignment = BarItemLinkAlignment.Right;
            this.doDefaultDesignBarButtonItem.Id = 12;
            this.doDefaultDesignBarButtonItem.ImageOptions.Image = Resources.paint_brush;
            this.doDefaultDesignBarButtonItem.Name = "doDefaultDesignBarButtonItem";
            toolTipItem1.Text = "Varsayılan Tasarım";
            superToolTip1.Items.Add(toolTipItem1);
            this.doDefaultDesignBarButtonItem.SuperTip = superToolTip1;
            this.doDefaultDesignBarButtonItem.ItemClick += new ItemClickEventHandler(this.doDefaultDesignBarButtonItem_ItemClick);
            // 
            // printBarButtonItem
            // 
            this.printBarButtonItem.Caption = "Yazdır";
            this.printBarButtonItem.Id = 13;
            this.printBarButtonItem.ImageOptions.LargeImage = Resources.printer;
            this.printBarButtonItem.Name = "printBarButtonItem";
            this.printBarButtonItem.ItemClick += new ItemClickEventHandler(this.printBarButtonItem_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.definitionListRibbonPageGroup,
            this.ribbonPageGroup2});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // definitionListRibbonPageGroup
            // 
            this.definitionListRibbonPageGroup.ItemLinks.Add(this.newBarButtonItem);
            this.definitionListRibbonPageGroup.ItemLinks.Add(this.modifyBarButtonItem);
            this.definitionListRibbonPageGroup.ItemLinks.Add(this.deleteBarButtonItem);
            this.definitionListRibbonPageGroup.ItemLinks.Add(this.copyBarButtonItem);
            this.definitionListRibbonPageGroup.ItemLinks.Add(this.viewBarButtonItem);
            this.definitionListRibbonPageGroup.ItemLinks.Add(this.recordInfoBarButtonItem);
            this.definitionListRibbonPageGroup.Name = "definitionListRibbonPageGroup";
            this.definitionListRibbonPageGroup.ShowCaptionButton = false;
            this.definitionListRibbonPageGroup.Text = "Paket Tipi";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.printBarButtonItem);
            this.ribbonPageGroup2.ItemLinks.Add(this.refreshBarButtonItem);
            this.ribbonPageGroup2.ItemLinks.Add(this.exitBarButtonItem);
            this.ribbonPageGroup2.ItemLinks.Add(this.acceptBarButtonItem);
            this.ribbonPageGroup2.ItemLinks.Add(this.cancelBarButtonItem);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.ShowCaptionButton = false;
            this.ribbonPageGroup2.Text = "İşlemler";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.ItemLinks.Add(this.rowCountBarStaticItem);
            this.ribbonStatusBar1.ItemLinks.Add(this.doDefaultDesignBarButtonItem);
            this.ribbonStatusBar1.Location = new Point(0, 534);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.definitionListRibbonControl;
            this.ribbonStatusBar1.Size = new Size(954, 27);
            // 
            // definitionListGridControl
            // 
            this.definitionListGridControl.DataSource = this.definitionListBindingSource;
            this.definitionListGridControl.Dock = DockStyle.Fill;
            this.definitionListGridControl.Location = new Point(0, 95);
            this.definitionListGridControl.MainView = this.definitionListGridView;
            this.definitionListGridControl.MenuManager = this.definitionListRibbonControl;
            this.definitionListGridControl.Name = "definitionListGridControl";
            this.definitionListGridControl.Size = new Size(954, 439);
            this.definitionListGridControl.TabIndex = 1;
            this.definitionListGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.definitionListGridView});
            // 
            // definitionListBindingSource
            // 
            this.definitionListBindingSource.DataSource = typeof(PACKET_TYPE);
            // 
            // definitionListGridView
            // 
            this.definitionListGridView.ActiveFilterEnabled = false;
            this.definitionListGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNAME,
            this.colSHORTCODE,
            this.colADDALLLEVEL,
            this.colISMIXED,
            this.colISACTIVE});
            this.definitionListGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.definitionListGridView.GridControl = this.definitionListGridControl;
            this.definitionListGridView.Name = "definitionListGridView";
            this.definitionListGridView.OptionsBehavior.Editable = false;
            this.definitionListGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.definitionListGridView.OptionsView.ShowAutoFilterRow = true;
            this.definitionListGridView.OptionsView.ShowGroupPanel = false;
            this.definitionListGridView.MouseUp += new MouseEventHandler(this.definitionListGridView_MouseUp);
            this.definitionListGridView.DoubleClick += new EventHandler(this.definitionListGridView_DoubleClick);
            this.definitionListGridView.RowCountChanged += new EventHandler(this.definitionListGridView_RowCountChanged);
            // 
            // colNAME
            // 
            this.colNAME.Caption = "Paket Tipi";
            this.colNAME.FieldName = "NAME";
            this.colNAME.Name = "colNAME";
            this.colNAME.Visible = true;
            this.colNAME.VisibleIndex = 0;
            // 
            // colSHORTCODE
            // 
            this.colSHORTCODE.Caption = "Kısa Kod";
            this.colSHORTCODE.FieldName = "SHORTCODE";
            this.colSHORTCODE.Name = "colSHORTCODE";
            this.colSHORTCODE.Visible = true;
            this.colSHORTCODE.VisibleIndex = 1;
            // 
            // colADDALLLEVEL
            // 
            this.colADDALLLEVEL.Caption = "Tüm Alt Seviyeler Eklenebilsin";
            this.colADDALLLEVEL.FieldName = "ADDALLLEVEL";
            this.colADDALLLEVEL.Name = "colADDALLLEVEL";
            this.colADDALLLEVEL.Visible = true;
            this.colADDALLLEVEL.VisibleIndex = 2;
            // 
            // colISMIXED
            // 
            this.colISMIXED.Caption = "Karma Malzeme";
            this.colISMIXED.FieldName = "ISMIXED";
            this.colISMIXED.Name = "colISMIXED";
            this.colISMIXED.Visible = true;
            this.colISMIXED.VisibleIndex = 3;
            // 
            // colISACTIVE
            // 
            this.colISACTIVE.Caption = "Aktif";
            this.colISACTIVE.FieldName = "ISACTIVE";
            this.colISACTIVE.Name = "colISACTIVE";
            this.colISACTIVE.Visible = true;
            this.colISACTIVE.VisibleIndex = 4;
            // 
            // definitionListPopupMenu
            // 
            this.definitionListPopupMenu.ItemLinks.Add(this.newBarButtonItem);
            this.definitionListPopupMenu.ItemLinks.Add(this.modifyBarButtonItem);
            this.definitionListPopupMenu.ItemLinks.Add(this.deleteBarButtonItem);
            this.definitionListPopupMenu.ItemLinks.Add(this.copyBarButtonItem);
            this.definitionListPopupMenu.ItemLinks.Add(this.viewBarButtonItem);
            this.definitionListPopupMenu.ItemLinks.Add(this.recordInfoBarButtonItem);
            this.definitionListPopupMenu.ItemLinks.Add(this.refreshBarButtonItem);
            this.definitionListPopupMenu.Name = "definitionListPopupMenu";
            this.definitionListPopupMenu.Ribbon = this.definitionListRibbonControl;
            // 
            // PacketDefinitionListForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(954, 561);
            this.Controls.Add(this.definitionListGridControl);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.definitionListRibbonControl);
            this.Name = "PacketDefinitionListForm";
            this.ShowIcon = false;
            this.Text = "Paket Tipleri";
            this.FormClosed += new FormClosedEventHandler(this.UserDefinitionListForm_FormClosed);
            this.Shown += new EventHandler(this.UserDefinitionListForm_Shown);
            ((ISupportInitialize)(this.definitionListRibbonControl)).EndInit();
            ((ISupportInitialize)(this.definitionListGridControl)).EndInit();
            ((ISupportInitialize)(this.definitionListBindingSource)).EndInit();
            ((ISupportInitialize)(this.definitionListGridView)).EndInit();
            ((ISupportInitialize)(this.definitionListPopupMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
