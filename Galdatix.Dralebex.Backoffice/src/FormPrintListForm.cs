/*
 * Shows print form designs in a DevExpress grid and passes the user's commands to a presenter as
 * events. Toolbar buttons, the matching popup-menu items, keyboard shortcuts and a grid
 * double-click all go to handlers that call ApplicationForm.RaiseEvent with one of the view's
 * Action events. The exit button closes the window instead. The presenter supplies the list
 * through DataSource, which fills a BindingSource bound to the grid. The selection is read back
 * either from the focused row or from the mark selection. Focus changes turn edit and delete on or
 * off for system designs, and row count changes update the status caption.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Window that lists print form designs. It holds no logic of its own: each command is passed
    /// on as an event for the controlling presenter, and the presenter supplies the list through
    /// DataSource.
    /// </summary>
    public class FormPrintListForm : XtraForm, IDefinitionListView<FORMPRINT>
    {
        /// <summary>
        /// Holds the value for SelectionTypes. The form only stores and returns it and never reads
        /// it for its own behaviour.
        /// </summary>
        private SelectionTypes _selectionType;
        /// <summary>
        /// While this is null, SelectedItem and SelectedItems use the grid's focused row instead.
        /// </summary>
        private MarkSelection<FORMPRINT> _markSelection;

        /// <summary>
        /// Owns the binding source, popup menu and bar manager created with it, so Dispose can
        /// release them together.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private PopupMenu printDesignPopupMenu;
        private GridControl definitionListGridControl;
        private GridView definitionListGridView;
        private BindingSource definitionListBindingSource;
        private GridColumn colNAME;
        private GridColumn colISACTIVE;
        private BarManager printDesignBarManager;
        private Bar bar2;
        private BarButtonItem newBarButtonItem;
        private BarButtonItem editBarButtonItem;
        private BarButtonItem deleteBarButtonItem;
        private Bar bar3;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem copyBarButtonItem;
        private BarButtonItem viewBarButtonItem;
        private BarButtonItem infoBarButtonItem;
        private BarButtonItem showBarButtonItem;
        private BarButtonItem refreshBarButtonItem;
        private BarButtonItem exitBarButtonItem;
        private BarStaticItem rowCountBarStaticItem;
        private BarButtonItem doDefaultBarButtonItem;
        private BarButtonItem newPopupBarButtonItem;
        private BarButtonItem editPopupBarButtonItem;
        private BarButtonItem deletePopupBarButtonItem;
        private BarButtonItem copyPopupBarButtonItem;
        private BarButtonItem viewPopupBarButtonItem;
        private BarButtonItem infoPopupBarButtonItem;
        private BarButtonItem doDefaultPopupBarButtonItem;
        private BarButtonItem showPopupBarButtonItem;

        public FormPrintListForm()
        {
            InitializeComponent();
            // This must run after InitializeComponent, because it works on the controls and
            // captions created there.
            LocalizationManager.LocalizateForm(this, "tr");
        }

        #region IDefinitionListView<FORMPRINT> Members

        public int RowCount
        {
            // This counts the rows the grid view shows, not the items in DataSource.
            get { return definitionListGridView.RowCount; }
        }

        public ShowTypes ShowTypes { get; set; }

        public IList<FORMPRINT> DataSource
        {
            // This returns null when no list has been set. It throws if the binding source holds
            // something other than an IList<FORMPRINT>.
            get { return (IList<FORMPRINT>)definitionListBindingSource.DataSource; }
            // The grid is bound to this binding source, so assigning a new list here is enough to
            // refill the grid.
            set { definitionListBindingSource.DataSource = value; }
        }

        public SelectionTypes SelectionTypes
        {
            get { return _selectionType; }
            set { _selectionType = value; }
        }

        /// <summary>
        /// FocusedRowChanged reads this as well as the presenter, so whatever it returns decides
        /// the state of the edit and delete buttons.
        /// </summary>
        public FORMPRINT SelectedItem
        {
            get
            {
                // With no mark selection, the focused grid row is the selection.
                if (_markSelection == null)
                {
                    // GetFocusedRow gives null when no row is focused, for example when the list
                    // is empty, so callers must expect null.
                    return (FORMPRINT)definitionListGridView.GetFocusedRow();
                }
                return _markSelection.Selection;
            }
        }

        public IList<FORMPRINT> SelectedItems
        {
            get
            {
                // With no mark selection, the focused grid row is the selection.
                if (_markSelection == null)
                {
                    FORMPRINT focused = (FORMPRINT)definitionListGridView.GetFocusedRow();
                    // Returns an empty list rather than null when nothing is focused, so callers
                    // can loop over the result without a check. A single focused row gives a
                    // one-item list.
                    return focused == null ? new List<FORMPRINT>() : new List<FORMPRINT> { focused };
                }
                // The mark selection's list is returned directly rather than as a new list.
                return _markSelection.SelectionList;
            }
        }

        public MarkSelection<FORMPRINT> MarkSelection
        {
            get { return _markSelection; }
        }

        public int AuthorityButtons
        {
            // The value is discarded. On this form, edit and delete are switched only in
            // FocusedRowChanged.
            set { }
        }

        /// <summary>
        /// The presenter subscribes to these events. The handlers below raise them, each from every
        /// item or gesture that shares that handler.
        /// </summary>
        public event Action New;
        public event Action Modify;
        public event Action Delete;
        public event Action Copy;
        public event Action View;
        public event Action ShowFormPrint;
        public event Action RefreshData;
        public event Action ClosedView;
        public event Action Accept;
        public event Action Cancel;
        public event Action RecordInfo;
        public event Action DoDefault;

        #endregion

        private void newBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This handler is shared by the toolbar button, its popup copy and the Insert
            // shortcut. In the same way, every other toolbar/popup pair below shares a single
            // handler.
            ApplicationForm.RaiseEvent(New);
        }

        private void editBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Modify);
        }

        private void deleteBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Delete);
        }

        private void copyBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Copy);
        }

        private void viewBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(View);
        }

        private void showFormPrintBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(ShowFormPrint);
        }

        private void refreshBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(RefreshData);
        }

        private void exitBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Closing here leads to FormClosed, which raises ClosedView.
            Close();
        }

        private void FormPrintListForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // This is raised from FormClosed rather than from the exit button, so closing the
            // window any other way also reaches the presenter.
            ApplicationForm.RaiseEvent(ClosedView);
        }

        private void acceptBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Accept);
        }

        private void cancelBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Cancel);
        }

        private void recordInfoBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(RecordInfo);
        }

        private void definitionListGridView_RowCountChanged(object sender, EventArgs e)
        {
            // RowCount is the grid view's visible row count, so the caption follows a reload as
            // well as the grid's own row changes. The status bar that holds this item is set
            // invisible in InitializeComponent, yet the caption is still kept up to date.
            rowCountBarStaticItem.Caption = string.Format(FormResources.record_count_, RowCount.ToString(SystemResources.integerFormat));
        }

        private void definitionListGridView_MouseUp(object sender, MouseEventArgs e)
        {
            // The cursor's screen position is converted to grid coordinates for the hit test. The
            // menu itself is placed in screen coordinates.
            Point p = definitionListGridView.GridControl.PointToClient(Control.MousePosition);
            // Hit-testing decides whether the click landed on a row. Without it, the menu would
            // also open over headers and empty space.
            GridHitInfo info = definitionListGridView.CalcHitInfo(p);
            // The popup opens only on a right-button release over a row, cell, row indicator or
            // touch row. Headers and empty grid space give no menu.
            if ((info.HitTest == GridHitTest.Row || info.HitTest == GridHitTest.RowCell || info.HitTest == GridHitTest.RowIndicator ||
                info.HitTest == GridHitTest.RowTouch) && (e.Button & MouseButtons.Right) != 0)
            {
                // Screen coordinates are passed here again, because ShowPopup places the menu
                // relative to the screen and not the grid.
                printDesignPopupMenu.ShowPopup(Control.MousePosition);
            }
        }

        private void definitionListGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // With no focused row, the edit and delete buttons keep whatever state they had
            // before.
            if (SelectedItem == null)
            {
                return;
            }
            // System designs cannot be edited or deleted. The popup items are separate objects
            // from the toolbar items, so both copies must be switched together. Copy, view,
            // default and show stay enabled for system designs.
            editBarButtonItem.Enabled = !SelectedItem.ISSYSTEM;
            // Each of the four Enabled assignments reads SelectedItem again, which asks the grid
            // for its focused row each time.
            deleteBarButtonItem.Enabled = !SelectedItem.ISSYSTEM;
            editPopupBarButtonItem.Enabled = !SelectedItem.ISSYSTEM;
            deletePopupBarButtonItem.Enabled = !SelectedItem.ISSYSTEM;
        }

        private void doDefaultBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(DoDefault);
        }

        private void definitionListGridView_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on a row does the same as the view button.
            ApplicationForm.RaiseEvent(View);
        }

        /// <summary>
        /// Leaves the grid with the columns and options set in InitializeComponent. Nothing is
        /// reset here.
        /// </summary>
        public void GetDefaultLayout()
        {
        }

        protected override void Dispose(bool disposing)
        {
            // components is null only if InitializeComponent stopped before creating it. Disposing
            // it releases the binding source, popup menu and bar manager.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base call disposes the child controls, such as the grid and the dock controls,
            // that were added to Controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each popup item mirrors a toolbar item and is wired to the same handler, so both routes
        /// raise the same event.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip newSuperToolTip = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem newToolTipItem = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip editSuperToolTip = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem editToolTipItem = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip deleteSuperToolTip = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem deleteToolTipItem = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip copySuperToolTip = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem copyToolTipItem = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip viewSuperToolTip = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem viewToolTipItem = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip infoSuperToolTip = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem infoToolTipItem = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip doDefaultSuperToolTip = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem doDefaultToolTipItem = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip showSuperToolTip = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem showToolTipItem = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip refreshSuperToolTip = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem refreshToolTipItem = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip exitSuperToolTip = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem exitToolTipItem = new DevExpress.Utils.ToolTipItem();
            definitionListGridControl = new GridControl();
            definitionListBindingSource = new BindingSource(components);
            definitionListGridView = new GridView();
            colNAME = new GridColumn();
            colISACTIVE = new GridColumn();
            printDesignPopupMenu = new PopupMenu(components);
            newPopupBarButtonItem = new BarButtonItem();
            editPopupBarButtonItem = new BarButtonItem();
            deletePopupBarButtonItem = new BarButtonItem();
            copyPopupBarButtonItem = new BarButtonItem();
            viewPopupBarButtonItem = new BarButtonItem();
            infoPopupBarButtonItem = new BarButtonItem();
            doDefaultPopupBarButtonItem = new BarButtonItem();
            showPopupBarButtonItem = new BarButtonItem();
            printDesignBarManager = new BarManager(components);
            bar2 = new Bar();
            newBarButtonItem = new BarButtonItem();
            editBarButtonItem = new BarButtonItem();
            deleteBarButtonItem = new BarButtonItem();
            copyBarButtonItem = new BarButtonItem();
            viewBarButtonItem = new BarButtonItem();
            infoBarButtonItem = new BarButtonItem();
            doDefaultBarButtonItem = new BarButtonItem();
            showBarButtonItem = new BarButtonItem();
            refreshBarButtonItem = new BarButtonItem();
            exitBarButtonItem = new BarButtonItem();
            bar3 = new Bar();
            rowCountBarStaticItem = new BarStaticItem();
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            ((System.ComponentModel.ISupportInitialize)definitionListGridControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)definitionListBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)definitionListGridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)printDesignPopupMenu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)printDesignBarManager).BeginInit();
            SuspendLayout();
            // 
            // definitionListGridControl
            // 
            definitionListGridControl.DataSource = definitionListBindingSource;
            definitionListGridControl.Dock = DockStyle.Fill;
            definitionListGridControl.EmbeddedNavigator.Margin = new Padding(3, 2, 3, 2);
            definitionListGridControl.Location = new Point(0, 32);
            definitionListGridControl.MainView = definitionListGridView;
            definitionListGridControl.Margin = new Padding(3, 2, 3, 2);
            definitionListGridControl.Name = "definitionListGridControl";
            definitionListGridControl.ShowOnlyPredefinedDetails = true;
            definitionListGridControl.Size = new Size(484, 204);
            definitionListGridControl.TabIndex = 0;
            definitionListGridControl.ViewCollection.AddRange(new BaseView[] { definitionListGridView });
            // 
            // definitionListGridView
            // 
            definitionListGridView.ActiveFilterEnabled = false;
            definitionListGridView.Columns.AddRange(new GridColumn[] { colNAME, colISACTIVE });
            definitionListGridView.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            definitionListGridView.GridControl = definitionListGridControl;
            definitionListGridView.Name = "definitionListGridView";
            definitionListGridView.OptionsBehavior.Editable = false;
            definitionListGridView.OptionsCustomization.AllowColumnMoving = false;
            definitionListGridView.OptionsCustomization.AllowColumnResizing = false;
            definitionListGridView.OptionsCustomization.AllowQuickHideColumns = false;
            definitionListGridView.OptionsMenu.EnableColumnMenu = false;
            definitionListGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            definitionListGridView.OptionsView.ShowGroupPanel = false;
            definitionListGridView.FocusedRowChanged += new FocusedRowChangedEventHandler(definitionListGridView_FocusedRowChanged);
            definitionListGridView.MouseUp += new MouseEventHandler(definitionListGridView_MouseUp);
            definitionListGridView.DoubleClick += new EventHandler(definitionListGridView_DoubleClick);
            definitionListGridView.RowCountChanged += new EventHandler(definitionListGridView_RowCountChanged);
            // 
            // colNAME
            // 
            colNAME.Caption = "Tasarım Adı";
            colNAME.FieldName = "NAME";
            colNAME.Name = "colNAME";
            colNAME.Visible = true;
            colNAME.VisibleIndex = 0;
            // 
            // colISACTIVE
            // 
            colISACTIVE.Caption = "Varsayılan";
            colISACTIVE.FieldName = "ISDEFAULT";
            colISACTIVE.Name = "colISACTIVE";
            colISACTIVE.Visible = true;
            colISACTIVE.VisibleIndex = 1;
            // 
            // printDesignPopupMenu
            // 
            printDesignPopupMenu.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(newPopupBarButtonItem),
                new LinkPersistInfo(editPopupBarButtonItem),
                new LinkPersistInfo(deletePopupBarButtonItem),
                new LinkPersistInfo(copyPopupBarButtonItem),
                new LinkPersistInfo(viewPopupBarButtonItem),
                new LinkPersistInfo(infoPopupBarButtonItem),
                new LinkPersistInfo(doDefaultPopupBarButtonItem),
                new LinkPersistInfo(showPopupBarButtonItem)});
            printDesignPopupMenu.Manager = printDesignBarManager;
            printDesignPopupMenu.Name = "printDesignPopupMenu";
            // 
            // newPopupBarButtonItem
            // 
            newPopupBarButtonItem.Caption = "Ekle";
            newPopupBarButtonItem.Glyph = Resources.add16x16;
            newPopupBarButtonItem.Id = 11;
            newPopupBarButtonItem.Name = "newPopupBarButtonItem";
            newPopupBarButtonItem.ItemClick += new ItemClickEventHandler(newBarButtonItem_ItemClick);
            // 
            // editPopupBarButtonItem
            // 
            editPopupBarButtonItem.Caption = "Değiştir";
            editPopupBarButtonItem.Glyph = Resources.edit16x16;
            editPopupBarButtonItem.Id = 12;
            editPopupBarButtonItem.Name = "editPopupBarButtonItem";
            editPopupBarButtonItem.ItemClick += new ItemClickEventHandler(editBarButtonItem_ItemClick);
            // 
            // deletePopupBarButtonItem
            // 
            deletePopupBarButtonItem.Caption = "Sil";
            deletePopupBarButtonItem.Glyph = Resources.delete16x16;
            deletePopupBarButtonItem.Id = 13;
            deletePopupBarButtonItem.Name = "deletePopupBarButtonItem";
            deletePopupBarButtonItem.ItemClick += new ItemClickEventHandler(deleteBarButtonItem_ItemClick);
            // 
            // copyPopupBarButtonItem
            // 
            copyPopupBarButtonItem.Caption = "Kopyala";
            copyPopupBarButtonItem.Glyph = Resources.copy_paste16x16;
            copyPopupBarButtonItem.Id = 14;
            copyPopupBarButtonItem.Name = "copyPopupBarButtonItem";
            copyPopupBarButtonItem.ItemClick += new ItemClickEventHandler(copyBarButtonItem_ItemClick);
            // 
            // viewPopupBarButtonItem
            // 
            viewPopupBarButtonItem.Caption = "İncele";
            viewPopupBarButtonItem.Glyph = Resources.search16x16;
            viewPopupBarButtonItem.Id = 15;
            viewPopupBarButtonItem.Name = "viewPopupBarButtonItem";
            viewPopupBarButtonItem.ItemClick += new ItemClickEventHandler(viewBarButtonItem_ItemClick);
            // 
            // infoPopupBarButtonItem
            // 
            infoPopupBarButtonItem.Caption = "Kayıt Bilgi";
            infoPopupBarButtonItem.Glyph = Resources.info16x16;
            infoPopupBarButtonItem.Id = 16;
            infoPopupBarButtonItem.Name = "infoPopupBarButtonItem";
            infoPopupBarButtonItem.ItemClick += new ItemClickEventHandler(recordInfoBarButtonItem_ItemClick);
            // 
            // doDefaultPopupBarButtonItem
            // 
            doDefaultPopupBarButtonItem.Caption = "Varsayılan Yap";
            doDefaultPopupBarButtonItem.Glyph = Resources.accept_page16x16;
            doDefaultPopupBarButtonItem.Id = 17;
            doDefaultPopupBarButtonItem.Name = "doDefaultPopupBarButtonItem";
            doDefaultPopupBarButtonItem.ItemClick += new ItemClickEventHandler(doDefaultBarButtonItem_ItemClick);
            // 
            // showPopupBarButtonItem
            // 
            showPopupBarButtonItem.Caption = "Göster";
            showPopupBarButtonItem.Glyph = Resources.report1;
            showPopupBarButtonItem.Id = 18;
            showPopupBarButtonItem.Name = "showPopupBarButtonItem";
            showPopupBarButtonItem.ItemClick += new ItemClickEventHandler(showFormPrintBarButtonItem_ItemClick);
            // 
            // printDesignBarManager
            // 
            printDesignBarManager.AllowCustomization = false;
            printDesignBarManager.AllowItemAnimatedHighlighting = false;
            printDesignBarManager.AllowMoveBarOnToolbar = false;
            printDesignBarManager.AllowQuickCustomization = false;
            printDesignBarManager.AllowShowToolbarsPopup = false;
            printDesignBarManager.Bars.AddRange(new Bar[] { bar2, bar3 });
            printDesignBarManager.CloseButtonAffectAllTabs = false;
            printDesignBarManager.DockControls.Add(barDockControlTop);
            printDesignBarManager.DockControls.Add(barDockControlBottom);
            printDesignBarManager.DockControls.Add(barDockControlLeft);
            printDesignBarManager.DockControls.Add(barDockControlRight);
            printDesignBarManager.Form = this;
            printDesignBarManager.Items.AddRange(new BarItem[] {
                newBarButtonItem,
                editBarButtonItem,
                deleteBarButtonItem,
                copyBarButtonItem,
                viewBarButtonItem,
                infoBarButtonItem,
                showBarButtonItem,
                refreshBarButtonItem,
                exitBarButtonItem,
                rowCountBarStaticItem,
                doDefaultBarButtonItem,
                newPopupBarButtonItem,
                editPopupBarButtonItem,
                deletePopupBarButtonItem,
                copyPopupBarButtonItem,
                viewPopupBarButtonItem,
                infoPopupBarButtonItem,
                doDefaultPopupBarButtonItem,
                showPopupBarButtonItem});
            printDesignBarManager.MainMenu = bar2;
            printDesignBarManager.MaxItemId = 19;
            printDesignBarManager.ShowScreenTipsInToolbars = false;
            printDesignBarManager.StatusBar = bar3;
            // 
            // bar2
            // 
            bar2.BarName = "Main menu";
            bar2.DockCol = 0;
            bar2.DockRow = 0;
            bar2.DockStyle = BarDockStyle.Top;
            bar2.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(newBarButtonItem),
                new LinkPersistInfo(editBarButtonItem),
                new LinkPersistInfo(deleteBarButtonItem),
                new LinkPersistInfo(copyBarButtonItem),
                new LinkPersistInfo(viewBarButtonItem),
                new LinkPersistInfo(infoBarButtonItem),
                new LinkPersistInfo(doDefaultBarButtonItem),
                new LinkPersistInfo(showBarButtonItem),
                new LinkPersistInfo(refreshBarButtonItem, true),
                new LinkPersistInfo(exitBarButtonItem)});
            bar2.OptionsBar.AllowQuickCustomization = false;
            bar2.OptionsBar.DrawDragBorder = false;
            bar2.OptionsBar.UseWholeRow = true;
            bar2.Text = "Main menu";
            // 
            // newBarButtonItem
            // 
            newBarButtonItem.Caption = "Ekle";
            newBarButtonItem.Glyph = Resources.add24x24;
            newBarButtonItem.Id = 0;
            newBarButtonItem.ItemShortcut = new BarShortcut(Keys.Insert);
            newBarButtonItem.Name = "newBarButtonItem";
            newToolTipItem.Text = "Yeni";
            newSuperToolTip.Items.Add(newToolTipItem);
            newBarButtonItem.SuperTip = newSuperToolTip;
            newBarButtonItem.ItemClick += new ItemClickEventHandler(newBarButtonItem_ItemClick);
            // 
            // editBarButtonItem
            // 
            editBarButtonItem.Caption = "Değiştir";
            editBarButtonItem.Glyph = Resources.edit24x24;
            editBarButtonItem.Id = 1;
            editBarButtonItem.ItemShortcut = new BarShortcut(Keys.Control | Keys.Enter);
            editBarButtonItem.Name = "editBarButtonItem";
            editToolTipItem.Text = "Değiştir";
            editSuperToolTip.Items.Add(editToolTipItem);
            editBarButtonItem.SuperTip = editSuperToolTip;
            editBarButtonItem.ItemClick += new ItemClickEventHandler(editBarButtonItem_ItemClick);
            // 
            // deleteBarButtonItem
            // 
            deleteBarButtonItem.Caption = "Sil";
            deleteBarButtonItem.Glyph = Resources.delete24x24;
            deleteBarButtonItem.Id = 2;
            deleteBarButtonItem.ItemShortcut = new BarShortcut(Keys.Shift | Keys.Delete);
            deleteBarButtonItem.Name = "deleteBarButtonItem";
            deleteToolTipItem.Text = "Sil";
            deleteSuperToolTip.Items.Add(deleteToolTipItem);
            deleteBarButtonItem.SuperTip = deleteSuperToolTip;
            deleteBarButtonItem.ItemClick += new ItemClickEventHandler(deleteBarButtonItem_ItemClick);
            // 
            // copyBarButtonItem
            // 
            copyBarButtonItem.Caption = "Kopyala";
            copyBarButtonItem.Glyph = Resources.copy_paste24x24;
            copyBarButtonItem.Id = 3;
            copyBarButtonItem.ItemShortcut = new BarShortcut(Keys.Control | Keys.C);
            copyBarButtonItem.Name = "copyBarButtonItem";
            copyToolTipItem.Text = "Kopyala";
            copySuperToolTip.Items.Add(copyToolTipItem);
            copyBarButtonItem.SuperTip = copySuperToolTip;
            copyBarButtonItem.ItemClick += new ItemClickEventHandler(copyBarButtonItem_ItemClick);
            // 
            // viewBarButtonItem
            // 
            viewBarButtonItem.Caption = "İncele";
            viewBarButtonItem.Glyph = Resources.search24x24;
            viewBarButtonItem.Id = 4;
            viewBarButtonItem.ItemShortcut = new BarShortcut(Keys.Control | Keys.I);
            viewBarButtonItem.Name = "viewBarButtonItem";
            viewToolTipItem.Text = "İncele";
            viewSuperToolTip.Items.Add(viewToolTipItem);
            viewBarButtonItem.SuperTip = viewSuperToolTip;
            viewBarButtonItem.ItemClick += new ItemClickEventHandler(viewBarButtonItem_ItemClick);
            // 
            // infoBarButtonItem
            // 
            infoBarButtonItem.Caption = "Kayıt Bilgi";
            infoBarButtonItem.Glyph = Resources.info1;
            infoBarButtonItem.Id = 5;
            infoBarButtonItem.ItemShortcut = new BarShortcut(Keys.Control | Keys.B);
            infoBarButtonItem.Name = "infoBarButtonItem";
            infoToolTipItem.Text = "Kayıt Bilgi";
            infoSuperToolTip.Items.Add(infoToolTipItem);
            infoBarButtonItem.SuperTip = infoSuperToolTip;
            infoBarButtonItem.ItemClick += new ItemClickEventHandler(recordInfoBarButtonItem_ItemClick);
            // 
            // doDefaultBarButtonItem
            // 
            doDefaultBarButtonItem.Caption = "Varsayılan Yap";
            doDefaultBarButtonItem.Glyph = Resources.accept_page24x24;
            doDefaultBarButtonItem.Id = 10;
            doDefaultBarButtonItem.ItemShortcut = new BarShortcut(Keys.Control | Keys.Y);
            doDefaultBarButtonItem.Name = "doDefaultBarButtonItem";
            doDefaultToolTipItem.Text = "Varsayılan Yap";
            doDefaultSuperToolTip.Items.Add(doDefaultToolTipItem);
            doDefaultBarButtonItem.SuperTip = doDefaultSuperToolTip;
            doDefaultBarButtonItem.ItemClick += new ItemClickEventHandler(doDefaultBarButtonItem_ItemClick);
            // 
            // showBarButtonItem
            // 
            showBarButtonItem.Caption = "Göster";
            showBarButtonItem.Glyph = Resources.report24x24;
            showBarButtonItem.Id = 6;
            showBarButtonItem.ItemShortcut = new BarShortcut(Keys.Control | Keys.G);
            showBarButtonItem.Name = "showBarButtonItem";
            showToolTipItem.Text = "Göster";
            showSuperToolTip.Items.Add(showToolTipItem);
            showBarButtonItem.SuperTip = showSuperToolTip;
            showBarButtonItem.ItemClick += new ItemClickEventHandler(showFormPrintBarButtonItem_ItemClick);
            // 
            // refreshBarButtonItem
            // 
            refreshBarButtonItem.Caption = "Yenile";
            refreshBarButtonItem.Glyph = Resources.refresh24x24;
            refreshBarButtonItem.Id = 7;
            refreshBarButtonItem.ItemShortcut = new BarShortcut(Keys.F5);
            refreshBarButtonItem.Name = "refreshBarButtonItem";
            refreshToolTipItem.Text = "Yenile";
            refreshSuperToolTip.Items.Add(refreshToolTipItem);
            refreshBarButtonItem.SuperTip = refreshSuperToolTip;
            refreshBarButtonItem.ItemClick += new ItemClickEventHandler(refreshBarButtonItem_ItemClick);
            // 
            // exitBarButtonItem
            // 
            exitBarButtonItem.Caption = "Kapat";
            exitBarButtonItem.Glyph = Resources.exit20;
            exitBarButtonItem.Id = 8;
            exitBarButtonItem.Name = "exitBarButtonItem";
            exitToolTipItem.Text = "Kapat";
            exitSuperToolTip.Items.Add(exitToolTipItem);
            exitBarButtonItem.SuperTip = exitSuperToolTip;
            exitBarButtonItem.ItemClick += new ItemClickEventHandler(exitBarButtonItem_ItemClick);
            // 
            // bar3
            // 
            bar3.BarName = "Status bar";
            bar3.CanDockStyle = BarCanDockStyle.Bottom;
            bar3.DockCol = 0;
            bar3.DockRow = 0;
            bar3.DockStyle = BarDockStyle.Bottom;
            bar3.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(rowCountBarStaticItem) });
            bar3.OptionsBar.AllowQuickCustomization = false;
            bar3.OptionsBar.DrawDragBorder = false;
            bar3.OptionsBar.UseWholeRow = true;
            bar3.Text = "Status bar";
            bar3.Visible = false;
            // 
            // rowCountBarStaticItem
            // 
            rowCountBarStaticItem.Caption = "Kayıt Sayısı :";
            rowCountBarStaticItem.Id = 9;
            rowCountBarStaticItem.Name = "rowCountBarStaticItem";
            rowCountBarStaticItem.TextAlignment = StringAlignment.Near;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Location = new Point(0, 0);
            barDockControlTop.Size = new Size(484, 32);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Location = new Point(0, 236);
            barDockControlBottom.Size = new Size(484, 25);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Location = new Point(0, 32);
            barDockControlLeft.Size = new Size(0, 204);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Location = new Point(484, 32);
            barDockControlRight.Size = new Size(0, 204);
            // 
            // FormPrintListForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(484, 261);
            Controls.Add(definitionListGridControl);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Margin = new Padding(3, 2, 3, 2);
            MaximizeBox = false;
            MaximumSize = new Size(500, 300);
            MinimizeBox = false;
            MinimumSize = new Size(500, 300);
            Name = "FormPrintListForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Form Tasarım";
            FormClosed += new FormClosedEventHandler(FormPrintListForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)definitionListGridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)definitionListBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)definitionListGridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)printDesignPopupMenu).EndInit();
            ((System.ComponentModel.ISupportInitialize)printDesignBarManager).EndInit();
            ResumeLayout(false);
        }
    }
}
