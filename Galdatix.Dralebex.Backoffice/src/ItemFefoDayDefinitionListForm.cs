/*
 * Shows PRO_FEFOITEMS_VIEW rows in a read-only grid fed through a binding source. Ribbon,
 * popup-menu, shortcut and double-click input become events that the owning code subscribes to.
 * Apart from raising events, the form closes itself, prints the grid under a titled header and
 * restores a saved grid layout. The SelectionTypes setter hides buttons and may create a
 * MarkSelection on the grid, which SelectedItem and SelectedItems then read. AuthorityButtons
 * shows or hides buttons bit by bit, and GetDefaultLayout must run before the layout reset button
 * is used, since that button rewinds and reads the stream it stores.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;

namespace Galdatix.Dralebex.Backoffice
{
	/// <summary>
	/// List view for FEFO day records. It only raises events for the surrounding code to handle;
	/// the form itself only closes, prints and resets the grid layout.
	/// </summary>
	public class ItemFefoDayDefinitionListForm : XtraForm, IDefinitionListView<PRO_FEFOITEMS_VIEW>, IBaseEditableListView<PRO_FEFOITEMS_VIEW>, IBaseListView<PRO_FEFOITEMS_VIEW>, IBaseView, IBaseSelectionListView<PRO_FEFOITEMS_VIEW>
	{
		public ItemFefoDayDefinitionListForm()
		{
			this.InitializeComponent();
			// Runs after InitializeComponent so every control already exists when captions are
			// localized.
			LocalizationManager.LocalizateForm(this, "tr");
		}

		/// <summary>
		/// Each event below is raised from a handler further down through
		/// ApplicationForm.RaiseEvent, and the form takes no action of its own for any of them. A
		/// subscriber decides what New, Modify, Delete and the rest actually do.
		/// </summary>
		public event Action New;

        public event Action Modify;

        public event Action Delete;

        public event Action Copy;

        public event Action View;

        public event Action RefreshData;

        /// <summary>
        /// Raised from the FormClosed handler, not from a button, so it fires however the form is
        /// closed.
        /// </summary>
        public event Action ClosedView;

        /// <summary>
        /// Accept and Cancel are raised by their own buttons, which the SelectionTypes setter hides
        /// when the mode is None.
        /// </summary>
        public event Action Accept;

        public event Action Cancel;

        public event Action RecordInfo;

		/// <summary>
		/// Counts the rows the grid view currently shows, not the items in DataSource, so the two
		/// can differ while a filter is active.
		/// </summary>
		public int RowCount
		{
			get
			{
				return this.definitionListGridView.RowCount;
			}
		}

		public ShowTypes ShowTypes { get; set; }

		/// <summary>
		/// The grid is bound to the binding source, so assigning a list here replaces the grid
		/// rows. The getter casts the binding source's DataSource back to IList, so it returns what
		/// was last assigned.
		/// </summary>
		public IList<PRO_FEFOITEMS_VIEW> DataSource
		{
			get
			{
				return (IList<PRO_FEFOITEMS_VIEW>)this.definitionListBindingSource.DataSource;
			}
			set
			{
				this.definitionListBindingSource.DataSource = value;
			}
		}

		/// <summary>
		/// The setter only ever hides items and never makes them visible again, so switching modes
		/// later does not bring back buttons an earlier mode hid.
		/// </summary>
		public SelectionTypes SelectionTypes
		{
			get
			{
				return this._selectionType;
			}
			set
			{
				this._selectionType = value;
				// Only Multiline and Multicolumn create a MarkSelection, and they differ only in
				// the flag passed to it. MultiCheck and other values leave _markSelection as it
				// is.
				switch (this._selectionType)
				{
				case SelectionTypes.None:
					this.acceptBarButtonItem.Visibility = BarItemVisibility.Never;
					this.cancelBarButtonItem.Visibility = BarItemVisibility.Never;
					return;
				// Single leaves Accept and Cancel as the main actions by hiding print, the whole
				// definition group, exit, refresh and layout reset. It then creates a
				// MarkSelection with the flag set to false.
				case SelectionTypes.Single:
					this.printBarButtonItem.Visibility = BarItemVisibility.Never;
					this.definitionListRibbonPageGroup.Visible = false;
					this.exitBarButtonItem.Visibility = BarItemVisibility.Never;
					this.refreshBarButtonItem.Visibility = BarItemVisibility.Never;
					this.doDefaultDesingBarButtonItem.Visibility = BarItemVisibility.Never;
					this._markSelection = new MarkSelection<PRO_FEFOITEMS_VIEW>(this.definitionListGridView, false);
					return;
				// Multi hides the same items as Single and differs only by passing true to
				// MarkSelection.
				case SelectionTypes.Multi:
					this.printBarButtonItem.Visibility = BarItemVisibility.Never;
					this.definitionListRibbonPageGroup.Visible = false;
					this.exitBarButtonItem.Visibility = BarItemVisibility.Never;
					this.refreshBarButtonItem.Visibility = BarItemVisibility.Never;
					this.doDefaultDesingBarButtonItem.Visibility = BarItemVisibility.Never;
					this._markSelection = new MarkSelection<PRO_FEFOITEMS_VIEW>(this.definitionListGridView, true);
					return;
				// Any other value is stored but changes no button and creates no MarkSelection.
				default:
					return;
				}
			}
		}

		/// <summary>
		/// In None mode, _markSelection stays null unless an earlier Single or Multi assignment
		/// created it, so this falls back to the focused row.
		/// </summary>
		public PRO_FEFOITEMS_VIEW SelectedItem
		{
			get
			{
				// Without a MarkSelection, the focused row is the selection.
				if (this._markSelection == null)
				{
					return (PRO_FEFOITEMS_VIEW)this.definitionListGridView.GetFocusedRow();
				}
				return this._markSelection.Selection;
			}
		}

		/// <summary>
		/// SelectionTypes must have been set to Single or Multi at least once; otherwise
		/// _markSelection is null and reading this throws NullReferenceException.
		/// </summary>
		public IList<PRO_FEFOITEMS_VIEW> SelectedItems
		{
			get
			{
				// Needs _markSelection, which only Multiline or Multicolumn mode sets.
				return this._markSelection.SelectionList;
			}
		}

		/// <summary>
		/// Returns the same instance the selection properties read, which is null until Single or
		/// Multi is set.
		/// </summary>
		public MarkSelection<PRO_FEFOITEMS_VIEW> MarkSelection
		{
			get
			{
				return this._markSelection;
			}
		}

		/// <summary>
		/// Bits other than the seven tested have no effect here, and 0 hides all seven buttons.
		/// Print is set both ways, so assigning this after SelectionTypes Single or Multi can show
		/// print again; the order of the two setters decides the result.
		/// </summary>
		public int AuthorityButtons
		{
			set
			{
				// Each bit of value shows one button. For example 76 (4 + 8 + 64) shows only New,
				// Modify and View. Refresh, exit, accept and cancel are not affected.
				this.newBarButtonItem.Visibility = (((value & 4) > 0) ? BarItemVisibility.Always : BarItemVisibility.Never);
				this.modifyBarButtonItem.Visibility = (((value & 8) > 0) ? BarItemVisibility.Always : BarItemVisibility.Never);
				this.deleteBarButtonItem.Visibility = (((value & 16) > 0) ? BarItemVisibility.Always : BarItemVisibility.Never);
				this.copyBarButtonItem.Visibility = (((value & 32) > 0) ? BarItemVisibility.Always : BarItemVisibility.Never);
				this.viewBarButtonItem.Visibility = (((value & 64) > 0) ? BarItemVisibility.Always : BarItemVisibility.Never);
				this.recordInfoBarButtonItem.Visibility = (((value & 256) > 0) ? BarItemVisibility.Always : BarItemVisibility.Never);
				this.printBarButtonItem.Visibility = (((value & 1024) > 0) ? BarItemVisibility.Always : BarItemVisibility.Never);
			}
		}

		/// <summary>
		/// These bar items are also linked into the popup menu and carry keyboard shortcuts (Insert
		/// here), so each handler runs for a ribbon click, a popup click or the shortcut alike.
		/// </summary>
		private void newBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
		{
			ApplicationForm.RaiseEvent(this.New);
		}

		private void modifyBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
		{
			ApplicationForm.RaiseEvent(this.Modify);
		}

		private void deleteBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
		{
			ApplicationForm.RaiseEvent(this.Delete);
		}

		private void copyBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
		{
			ApplicationForm.RaiseEvent(this.Copy);
		}

		private void viewBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
		{
			ApplicationForm.RaiseEvent(this.View);
		}

		private void recordInfoBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
		{
			ApplicationForm.RaiseEvent(this.RecordInfo);
		}

		private void refreshBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
		{
			ApplicationForm.RaiseEvent(this.RefreshData);
		}

		private void exitBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
		{
			base.Close();
		}

		private void ItemFefoDayDefinitionListForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Raised on every close, including by the exit button.
			ApplicationForm.RaiseEvent(this.ClosedView);
		}

		private void acceptBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
		{
			ApplicationForm.RaiseEvent(this.Accept);
		}

		private void cancelBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
		{
			ApplicationForm.RaiseEvent(this.Cancel);
		}

		private void definitionListGridView_RowCountChanged(object sender, EventArgs e)
		{
			// RowCount follows the grid's current rows, so the caption also changes when the auto
			// filter row narrows the list.
			this.rowCountBarStaticItem.Caption = string.Format(FormResources.record_count_, this.RowCount.ToString(SystemResources.integerFormat));
		}

		private void definitionListGridView_MouseUp(object sender, MouseEventArgs e)
		{
			// Hit testing uses the current screen cursor position converted to grid coordinates
			// rather than the event's location.
			Point control = this.definitionListGridView.GridControl.PointToClient(Control.MousePosition);
			GridHitInfo gridHitInfo = this.definitionListGridView.CalcHitInfo(control);
			// Only a right-click on one of these hit areas opens the popup menu.
			if ((gridHitInfo.HitTest == (GridHitTest)15 || gridHitInfo.HitTest == (GridHitTest)10 || gridHitInfo.HitTest == (GridHitTest)6 || gridHitInfo.HitTest == (GridHitTest)7) && (e.Button & MouseButtons.Right) != MouseButtons.None)
			{
				// ShowPopup takes screen coordinates, so Control.MousePosition is passed without
				// conversion.
				this.definitionListPopupMenu.ShowPopup(Control.MousePosition);
			}
		}

		private void doDefaultDesingBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
		{
			// SaveLayoutToStream leaves the stream at its end, so it is rewound before each
			// restore or nothing would be read. GetDefaultLayout must have run first.
			this.defaultLayout.Position = 0L;
			this.definitionListGridView.RestoreLayoutFromStream(this.defaultLayout);
		}

		private void definitionListGridView_DoubleClick(object sender, EventArgs e)
		{
			// Double-click raises the same View event as the View button.
			if (viewBarButtonItem.Visibility != BarItemVisibility.Never)
			{
				// When AuthorityButtons has cleared bit 64 the View button is hidden, and this
				// check keeps a double-click from raising View anyway.
				ApplicationForm.RaiseEvent(this.View);
			}
		}

		private void linkHeader(object sender, CreateAreaEventArgs e)
		{
			// Title is the form caption followed by today's date in the current culture's short
			// format, in parentheses.
			string text = this.Text + " ( " + DateTime.Now.ToShortDateString() + " )";
			e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Center);
			e.Graph.Font = new Font("Arial", 12f, FontStyle.Bold);
			// The header band spans the full printable width and is 50 units high.
			RectangleF rc = new RectangleF(0f, 0f, e.Graph.ClientPageSize.Width, 50f);
			// BorderSide.None draws the title without a frame around the header band.
			e.Graph.DrawString(text, Color.Black, rc, BorderSide.None);
		}

		private void ItemFefoDayDefinitionListForm_Shown(object sender, EventArgs e)
		{
			this.definitionListGridControl.Focus();
			// Focuses a fixed row handle and the first visible column so keys go to the grid as
			// soon as the form appears. VisibleColumns[0] needs at least one visible column.
			this.definitionListGridView.FocusedRowHandle = -2147483646;
			this.definitionListGridView.FocusedColumn = this.definitionListGridView.VisibleColumns[0];
		}

		private void printBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Each print builds a new printing system from the grid as it is now, so filters and
			// layout are printed as shown.
			PrintableComponentLink printableComponentLink = new PrintableComponentLink(new PrintingSystem());
			printableComponentLink.Component = this.definitionListGridControl;
			printableComponentLink.PaperKind = System.Drawing.Printing.PaperKind.A4;
			// The header handler must be attached before the preview builds the document.
			printableComponentLink.CreateReportHeaderArea += this.linkHeader;
			// Passing the form's LookAndFeel makes the preview window use the same skin as this
			// form.
			printableComponentLink.ShowRibbonPreviewDialog(base.LookAndFeel);
		}


        /// <summary>
        /// Grid'in şu an ki durumunu default layout değişkenine atar
        /// </summary>        
        public void GetDefaultLayout()
        { 
            // Snapshot of the current grid layout. Call it after the grid is set up and before the
            // user changes it; calling it again replaces the earlier snapshot.
            defaultLayout = new System.IO.MemoryStream();
            definitionListGridView.SaveLayoutToStream(defaultLayout);
        }

		/// <summary>
		/// components holds the binding source and the popup menu, which were created with it as
		/// their container, so disposing it releases them. The controls in Controls are released by
		/// base.Dispose.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Bar item Ids run from 1 to 13 with MaxItemId 14. A bar item's Visibility applies to
		/// every link to it, so hiding a button also removes it from the popup menu and the ribbon
		/// groups. The grid view holds three columns shown in the order item code, item name, FEFO
		/// day. It is not editable and shows an auto filter row, whose filtering drives
		/// RowCountChanged.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.definitionListRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.newBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.modifyBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.deleteBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.copyBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.viewBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.refreshBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.acceptBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.cancelBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.rowCountBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.recordInfoBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.doDefaultDesingBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.printBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.deinitionListRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.definitionListRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.processRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.listPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.definitionListGridControl = new DevExpress.XtraGrid.GridControl();
            this.definitionListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.definitionListGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFEFODAY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEMNAME3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.definitionListPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.definitionListRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listPanelControl)).BeginInit();
            this.listPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.definitionListGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.definitionListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.definitionListGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.definitionListPopupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // definitionListRibbonControl
            // 
            this.definitionListRibbonControl.ExpandCollapseItem.Id = 0;
            this.definitionListRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.definitionListRibbonControl.ExpandCollapseItem,
            this.definitionListRibbonControl.SearchEditItem,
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
            this.doDefaultDesingBarButtonItem,
            this.printBarButtonItem});
            this.definitionListRibbonControl.Location = new System.Drawing.Point(0, 0);
            this.definitionListRibbonControl.MaxItemId = 14;
            this.definitionListRibbonControl.Name = "definitionListRibbonControl";
            this.definitionListRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.deinitionListRibbonPage});
            this.definitionListRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.definitionListRibbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.definitionListRibbonControl.Size = new System.Drawing.Size(954, 95);
            this.definitionListRibbonControl.StatusBar = this.ribbonStatusBar1;
            this.definitionListRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // newBarButtonItem
            // 
            this.newBarButtonItem.Caption = "Yeni";
            this.newBarButtonItem.Id = 1;
            this.newBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add16x16;
            this.newBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.add;
            this.newBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Insert);
            this.newBarButtonItem.Name = "newBarButtonItem";
            this.newBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newBarButtonItem_ItemClick);
            // 
            // modifyBarButtonItem
            // 
            this.modifyBarButtonItem.Caption = "Değiştir";
            this.modifyBarButtonItem.Id = 2;
            this.modifyBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.edit16x16;
            this.modifyBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.edit;
            this.modifyBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Enter))));
            this.modifyBarButtonItem.Name = "modifyBarButtonItem";
            this.modifyBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.modifyBarButtonItem_ItemClick);
            // 
            // deleteBarButtonItem
            // 
            this.deleteBarButtonItem.Caption = "Sil";
            this.deleteBarButtonItem.Id = 3;
            this.deleteBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.delete16x16;
            this.deleteBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.delete;
            this.deleteBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Delete))));
            this.deleteBarButtonItem.Name = "deleteBarButtonItem";
            this.deleteBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteBarButtonItem_ItemClick);
            // 
            // copyBarButtonItem
            // 
            this.copyBarButtonItem.Caption = "Kopyala";
            this.copyBarButtonItem.Id = 4;
            this.copyBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.copy_paste16x16;
            this.copyBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.copy_paste;
            this.copyBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C))));
            this.copyBarButtonItem.Name = "copyBarButtonItem";
            this.copyBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.copyBarButtonItem_ItemClick);
            // 
            // viewBarButtonItem
            // 
            this.viewBarButtonItem.Caption = "İncele";
            this.viewBarButtonItem.Id = 5;
            this.viewBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.search16x16;
            this.viewBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.search;
            this.viewBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I))));
            this.viewBarButtonItem.Name = "viewBarButtonItem";
            this.viewBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.viewBarButtonItem_ItemClick);
            // 
            // refreshBarButtonItem
            // 
            this.refreshBarButtonItem.Caption = "Yenile";
            this.refreshBarButtonItem.Id = 6;
            this.refreshBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.refresh16x16;
            this.refreshBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.refresh;
            this.refreshBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.refreshBarButtonItem.Name = "refreshBarButtonItem";
            this.refreshBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshBarButtonItem_ItemClick);
            // 
            // exitBarButtonItem
            // 
            this.exitBarButtonItem.Caption = "Kapat";
            this.exitBarButtonItem.Id = 7;
            this.exitBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.exit;
            this.exitBarButtonItem.Name = "exitBarButtonItem";
            this.exitBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exitBarButtonItem_ItemClick);
            // 
            // acceptBarButtonItem
            // 
            this.acceptBarButtonItem.Caption = "Tamam";
            this.acceptBarButtonItem.Id = 8;
            this.acceptBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.accept;
            this.acceptBarButtonItem.Name = "acceptBarButtonItem";
            this.acceptBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.acceptBarButtonItem_ItemClick);
            // 
            // cancelBarButtonItem
            // 
            this.cancelBarButtonItem.Caption = "Vazgeç";
            this.cancelBarButtonItem.Id = 9;
            this.cancelBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.block;
            this.cancelBarButtonItem.Name = "cancelBarButtonItem";
            this.cancelBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cancelBarButtonItem_ItemClick);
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
            this.recordInfoBarButtonItem.ImageOptions.Image = global::Galdatix.Dralebex.Backoffice.Properties.Resources.info16x16;
            this.recordInfoBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.info;
            this.recordInfoBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B))));
            this.recordInfoBarButtonItem.Name = "recordInfoBarButtonItem";
            this.recordInfoBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.recordInfoBarButtonItem_ItemClick);
            // 
            // doDefaultDesingBarButtonItem
            // 
            this.doDefaultDesingBarButtonItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.doDefaultDesingBarButtonItem.Id = 12;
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
            this.printBarButtonItem.Id = 13;
            this.printBarButtonItem.ImageOptions.LargeImage = global::Galdatix.Dralebex.Backoffice.Properties.Resources.printer;
            this.printBarButtonItem.Name = "printBarButtonItem";
            this.printBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printBarButtonItem_ItemClick);
            // 
            // deinitionListRibbonPage
            // 
            this.deinitionListRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.definitionListRibbonPageGroup,
            this.processRibbonPageGroup});
            this.deinitionListRibbonPage.Name = "deinitionListRibbonPage";
            this.deinitionListRibbonPage.Text = "Malzeme Fifo Günleri";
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
            this.definitionListRibbonPageGroup.Text = "Malzeme Fefo Gün";
            // 
            // processRibbonPageGroup
            // 
            this.processRibbonPageGroup.ItemLinks.Add(this.printBarButtonItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.refreshBarButtonItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.exitBarButtonItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.acceptBarButtonItem);
            this.processRibbonPageGroup.ItemLinks.Add(this.cancelBarButtonItem);
            this.processRibbonPageGroup.Name = "processRibbonPageGroup";
            this.processRibbonPageGroup.ShowCaptionButton = false;
            this.processRibbonPageGroup.Text = "İşlemler";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.ItemLinks.Add(this.rowCountBarStaticItem);
            this.ribbonStatusBar1.ItemLinks.Add(this.doDefaultDesingBarButtonItem);
            this.ribbonStatusBar1.Location = new System.Drawing.Point(2, 437);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.definitionListRibbonControl;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(950, 27);
            // 
            // listPanelControl
            // 
            this.listPanelControl.Controls.Add(this.definitionListGridControl);
            this.listPanelControl.Controls.Add(this.ribbonStatusBar1);
            this.listPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listPanelControl.Location = new System.Drawing.Point(0, 95);
            this.listPanelControl.Name = "listPanelControl";
            this.listPanelControl.Size = new System.Drawing.Size(954, 466);
            this.listPanelControl.TabIndex = 1;
            // 
            // definitionListGridControl
            // 
            this.definitionListGridControl.DataSource = this.definitionListBindingSource;
            this.definitionListGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.definitionListGridControl.Location = new System.Drawing.Point(2, 2);
            this.definitionListGridControl.MainView = this.definitionListGridView;
            this.definitionListGridControl.MenuManager = this.definitionListRibbonControl;
            this.definitionListGridControl.Name = "definitionListGridControl";
            this.definitionListGridControl.Size = new System.Drawing.Size(950, 435);
            this.definitionListGridControl.TabIndex = 0;
            this.definitionListGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.definitionListGridView});
            // 
            // definitionListBindingSource
            // 
            this.definitionListBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.ITEM_FEFODAY);
            // 
            // definitionListGridView
            // 
            this.definitionListGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFEFODAY,
            this.colITEMCODE,
            this.colITEMNAME});
            this.definitionListGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.definitionListGridView.GridControl = this.definitionListGridControl;
            this.definitionListGridView.Name = "definitionListGridView";
            this.definitionListGridView.OptionsBehavior.Editable = false;
            this.definitionListGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.definitionListGridView.OptionsView.ShowAutoFilterRow = true;
            this.definitionListGridView.OptionsView.ShowGroupPanel = false;
            this.definitionListGridView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.definitionListGridView_MouseUp);
            this.definitionListGridView.DoubleClick += new System.EventHandler(this.definitionListGridView_DoubleClick);
            this.definitionListGridView.RowCountChanged += new System.EventHandler(this.definitionListGridView_RowCountChanged);
            // 
            // colFEFODAY
            // 
            this.colFEFODAY.Caption = "Fefo Gün Sayısı";
            this.colFEFODAY.DisplayFormat.FormatString = global::Galdatix.Dralebex.Backoffice.Properties.SystemResources.integerFormat;
            this.colFEFODAY.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colFEFODAY.FieldName = "FEFODAY";
            this.colFEFODAY.Name = "colFEFODAY";
            this.colFEFODAY.Visible = true;
            this.colFEFODAY.VisibleIndex = 2;
            // 
            // colITEMCODE
            // 
            this.colITEMCODE.Caption = "Malzeme Kodu";
            this.colITEMCODE.FieldName = "ITEMCODE";
            this.colITEMCODE.Name = "colITEMCODE";
            this.colITEMCODE.Visible = true;
            this.colITEMCODE.VisibleIndex = 0;
            // 
            // colITEMNAME
            // 
            this.colITEMNAME.Caption = "Malzeme Açıklaması";
            this.colITEMNAME.FieldName = "ITEMNAME";
            this.colITEMNAME.Name = "colITEMNAME";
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
            // ItemFefoDayDefinitionListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(954, 561);
            this.Controls.Add(this.listPanelControl);
            this.Controls.Add(this.definitionListRibbonControl);
            this.Name = "ItemFefoDayDefinitionListForm";
            this.ShowIcon = false;
            this.Text = "Malzeme Fefo Günleri";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ItemFefoDayDefinitionListForm_FormClosed);
            this.Shown += new System.EventHandler(this.ItemFefoDayDefinitionListForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.definitionListRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listPanelControl)).EndInit();
            this.listPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.definitionListGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.definitionListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.definitionListGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.definitionListPopupMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

        /// <summary>
        /// Null until GetDefaultLayout runs, and the layout reset handler reads it without a check.
        /// </summary>
        private MemoryStream defaultLayout;
        private SelectionTypes _selectionType;
        /// <summary>
        /// Set only by the Single and Multi branches of the SelectionTypes setter.
        /// </summary>
        private MarkSelection<PRO_FEFOITEMS_VIEW> _markSelection;
        /// <summary>
        /// Container for the non-visual components, disposed in Dispose.
        /// </summary>
        private IContainer components;
        private RibbonControl definitionListRibbonControl;
        private BarButtonItem newBarButtonItem;
        private BarButtonItem modifyBarButtonItem;
        private BarButtonItem deleteBarButtonItem;
        private BarButtonItem copyBarButtonItem;
        private BarButtonItem viewBarButtonItem;
        private BarButtonItem refreshBarButtonItem;
        private BarButtonItem exitBarButtonItem;
        private BarButtonItem acceptBarButtonItem;
        private BarButtonItem cancelBarButtonItem;
        private RibbonPage deinitionListRibbonPage;
        private RibbonPageGroup definitionListRibbonPageGroup;
        private RibbonPageGroup processRibbonPageGroup;
        private PanelControl listPanelControl;
        private GridControl definitionListGridControl;
        private GridView definitionListGridView;
        private GridColumn colFEFODAY;
        private GridColumn colITEMCODE;
        private BindingSource definitionListBindingSource;
        private BarStaticItem rowCountBarStaticItem;
        private RibbonStatusBar ribbonStatusBar1;
        private PopupMenu definitionListPopupMenu;
        private BarButtonItem recordInfoBarButtonItem;
        private GridColumn colITEMNAME;
        private GridColumn colITEMNAME2;
        private GridColumn colITEMNAME3;
        private BarButtonItem doDefaultDesingBarButtonItem;
        private BarButtonItem printBarButtonItem;
    }
}
