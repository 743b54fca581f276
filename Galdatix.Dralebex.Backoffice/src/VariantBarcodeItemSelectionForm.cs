/*
 * A selection dialog that lists PRO_BARCODE_ITEMS_VIEW rows in a read-only grid with an
 * auto-filter row, and shows the focused row's item code and name, variant code and name and its
 * VARIANTCHAR_VIEW list in a side panel. The accept, cancel and close actions and the search box
 * do not act on the data themselves; each raises an event through ApplicationForm.RaiseEvent for
 * the owner to handle. Which rows count as chosen is kept by a MarkSelection object that the
 * SelectionTypes setter creates. Set SelectionTypes before anything reads SelectedItem, and call
 * GetDefaultLayout before the default-design button is used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Backoffice.Properties;

namespace Galdatix.Dralebex.Backoffice
{
    public class VariantBarcodeItemSelectionForm : XtraForm, IBaseSelectionListView<PRO_BARCODE_ITEMS_VIEW>
    {
        /// <summary>
        /// Snapshot of the grid layout written by GetDefaultLayout; it stays null until that call,
        /// and the default-design handler reads it without a check.
        /// </summary>
        private MemoryStream defaultLayout;

        public VariantBarcodeItemSelectionForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent so that the controls it is given already exist.
            LocalizationManager.LocalizateForm(this, "tr");
        }

        #region Properties

        public int RowCount
        {
            get { return selectionListGridView.RowCount; }
        }

        public ShowTypes ShowTypes { get; set; }

        public List<LG_VARIANTCHAR_VIEW> VariantCharListDatasource
        {
            get { return (List<LG_VARIANTCHAR_VIEW>)variantcharListBindingSource.DataSource; }

            // The setter ignores the assigned value and takes the list from the current
            // SelectedItem, so any assignment refreshes the side grid from the focused row, or
            // clears it to null when nothing is selected.
            set
            {
                variantcharListBindingSource.DataSource = SelectedItem == null ? null : SelectedItem.VARIANTCHAR_VIEW;
            }
        }

        public IList<PRO_BARCODE_ITEMS_VIEW> DataSource
        {
            get { return (IList<PRO_BARCODE_ITEMS_VIEW>)selectionListBindingSource.DataSource; }
            set { selectionListBindingSource.DataSource = value; }
        }

        private SelectionTypes _selectionType;
        /// <summary>
        /// Each assignment of Single or Multi builds a fresh MarkSelection on the grid view, with
        /// false for single and true for multi. Any other value only updates the field and keeps
        /// the previous MarkSelection, which is still null if none was built.
        /// </summary>
        public SelectionTypes SelectionTypes
        {
            get { return _selectionType; }
            set
            {
                _selectionType = value;
                if (value == SelectionTypes.Single)
                    _markSelection = new MarkSelection<PRO_BARCODE_ITEMS_VIEW>(selectionListGridView, false);
                if (value == SelectionTypes.Multi)
                    _markSelection = new MarkSelection<PRO_BARCODE_ITEMS_VIEW>(selectionListGridView, true);
            }
        }

        /// <summary>
        /// Needs SelectionTypes to have been set to Single or Multi first; otherwise _markSelection
        /// is null and this getter throws.
        /// </summary>
        public PRO_BARCODE_ITEMS_VIEW SelectedItem
        {
            get { return _markSelection.Selection; }
        }

        public IList<PRO_BARCODE_ITEMS_VIEW> SelectedItems
        {
            get { return _markSelection.SelectionList; }
        }

        public MarkSelection<PRO_BARCODE_ITEMS_VIEW> MarkSelection
        {
            get { return _markSelection; }
        }
        #endregion

        #region Events

        public event System.Action ClosedView;
        public event System.Action Accept;
        public event System.Action Cancel;
        public event System.Action<string> Search;
        #endregion

        #region Buttons

        /// <summary>
        /// Only raises Accept; this handler does not close the form or read the selection.
        /// </summary>
        private void acceptBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Accept);
        }

        private void cancelBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Cancel);
        }

        #endregion

        private MarkSelection<PRO_BARCODE_ITEMS_VIEW> _markSelection;

        /// <summary>
        /// Raised after the form has closed, whatever closed it, so subscribers are notified even
        /// when the user cancels with the window's close box.
        /// </summary>
        private void VariantOrderSelectionForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ApplicationForm.RaiseEvent(ClosedView);
        }

        private void selectionListGridView_RowCountChanged(object sender, EventArgs e)
        {
            // RowCount is the view's row count, so the caption follows auto-filter changes, not
            // only a new DataSource.
            rowCountBarStaticItem.Caption = string.Format(FormResources.record_count_, RowCount.ToString(SystemResources.integerFormat));
        }


        private void doDefaultDesignBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The mark selection is detached before the saved layout is restored and then attached
            // again in the same mode. The stream is rewound because saving left its position at
            // the end, so without the rewind the restore would read nothing. SelectionTypes values
            // other than Single or Multi end in an ArgumentException after the layout has already
            // been restored.
            MarkSelection.Detach();
            defaultLayout.Position = 0;
            selectionListGridView.RestoreLayoutFromStream(defaultLayout);
            if (SelectionTypes == SelectionTypes.Multi)
                MarkSelection.AttachMulti();
            else if (SelectionTypes == SelectionTypes.Single)
                MarkSelection.AttachSingle();
            else throw new ArgumentException();

        }

        private void VariantOrderSelectionForm_Shown(object sender, EventArgs e)
        {
            selectionListGridControl.Focus();
            // Puts the caret in the auto-filter row on the second visible column, VARIANTNAME in
            // the designer order. This throws if a layout leaves fewer than two visible columns.
            selectionListGridView.FocusedRowHandle = GridControl.AutoFilterRowHandle;
            selectionListGridView.FocusedColumn = selectionListGridView.VisibleColumns[1];
        }

        /// <summary>
        /// Clears the variant labels to empty strings and the item labels to null when no row is
        /// selected. Called from FocusedRowChanged, and usable by the owner after it replaces
        /// DataSource.
        /// </summary>
        public void SetSelectedVariantInfo()
        {
            variantCodeLabelControl.Text = SelectedItem == null ? string.Empty : SelectedItem.VARIANTCODE;
            variantNameLabelControl.Text = SelectedItem == null ? string.Empty: SelectedItem.VARIANTNAME;

            VariantCharListDatasource = SelectedItem == null ? null : SelectedItem.VARIANTCHAR_VIEW;

            itemNameLabelControl.Text = SelectedItem == null ? null : SelectedItem.ITEMNAME;
            itemCodeLabelControl.Text = SelectedItem == null ? null : SelectedItem.ITEMCODE;
        }

        /// <summary>
        /// Each call replaces the stream with the layout as it is now, so call it once the grid is
        /// set up and before the user rearranges it.
        /// </summary>
        public void GetDefaultLayout()
        {
            defaultLayout = new MemoryStream();
            selectionListGridView.SaveLayoutToStream(defaultLayout);
        }

        private void selectionListGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            SetSelectedVariantInfo();
        }

        private void searchTextEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Empty text is stored as null, and null is passed on as string.Empty, so Search
            // always receives a non-null string.
            if (searchTextEdit.EditValue != null && string.IsNullOrEmpty(searchTextEdit.EditValue.ToString()))
                searchTextEdit.EditValue = null;

            ApplicationForm.RaiseEvent(Search, searchTextEdit.EditValue == null ? string.Empty : searchTextEdit.EditValue.ToString());
        }

        #region Designer

        /// <summary>
        /// Owns the binding sources and the bar manager created in InitializeComponent and disposes
        /// them in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource selectionListBindingSource;
        private DevExpress.XtraBars.Ribbon.RibbonControl selectionRibbonControl;
        private DevExpress.XtraBars.BarButtonItem acceptBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem cancelBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage selectionRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup processRibbonPageGroup;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarStaticItem rowCountBarStaticItem;
        private DevExpress.XtraBars.BarManager selectionListBarManager;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarButtonItem doDefaultDesignBarButtonItem;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.GroupControl variantListGroupControl;
        private DevExpress.XtraGrid.GridControl selectionListGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView selectionListGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit searchTextEdit;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl variantNameLabelControl;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl variantCodeLabelControl;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl itemNameLabelControl;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl itemCodeLabelControl;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl ficheNoLabelControl;
        private DevExpress.XtraEditors.LabelControl itemLabelControl;
        private DevExpress.XtraGrid.GridControl variantcharListGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView variantcharListGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colCHARNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colCHARVALUECODE;
        private DevExpress.XtraGrid.Columns.GridColumn colCHARVALUENAME;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.ComboBoxEdit propertyValueComboBoxEdit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private System.Windows.Forms.BindingSource variantcharListBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;

        /// <summary>
        /// Only the designer container is disposed explicitly; defaultLayout is not released here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the ribbon with accept and cancel buttons and a status bar holding the row count
        /// and the default-design button. It also builds a split view: on the left, the search box
        /// and the main grid bound to selectionListBindingSource with five columns; on the right,
        /// the labels and the characteristic grid bound to variantcharListBindingSource. It wires
        /// every handler above, and the BeginInit and EndInit pairs keep the controls from applying
        /// settings until all are assigned.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            selectionListBindingSource = new System.Windows.Forms.BindingSource(components);
            selectionRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            acceptBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            cancelBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            selectionRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            processRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            bar2 = new DevExpress.XtraBars.Bar();
            rowCountBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            doDefaultDesignBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            selectionListBarManager = new DevExpress.XtraBars.BarManager(components);
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            variantListGroupControl = new DevExpress.XtraEditors.GroupControl();
            selectionListGridControl = new DevExpress.XtraGrid.GridControl();
            selectionListGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            searchTextEdit = new DevExpress.XtraEditors.TextEdit();
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            labelControl13 = new DevExpress.XtraEditors.LabelControl();
            variantNameLabelControl = new DevExpress.XtraEditors.LabelControl();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            variantCodeLabelControl = new DevExpress.XtraEditors.LabelControl();
            labelControl10 = new DevExpress.XtraEditors.LabelControl();
            labelControl11 = new DevExpress.XtraEditors.LabelControl();
            labelControl12 = new DevExpress.XtraEditors.LabelControl();
            itemNameLabelControl = new DevExpress.XtraEditors.LabelControl();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            itemCodeLabelControl = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ficheNoLabelControl = new DevExpress.XtraEditors.LabelControl();
            itemLabelControl = new DevExpress.XtraEditors.LabelControl();
            variantcharListGridControl = new DevExpress.XtraGrid.GridControl();
            variantcharListBindingSource = new System.Windows.Forms.BindingSource(components);
            variantcharListGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            colCHARNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            colCHARVALUECODE = new DevExpress.XtraGrid.Columns.GridColumn();
            colCHARVALUENAME = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            propertyValueComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(selectionListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(selectionRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(selectionListBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl1)).BeginInit();
            splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(variantListGroupControl)).BeginInit();
            variantListGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(selectionListGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(selectionListGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(searchTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl2)).BeginInit();
            groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(variantcharListGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(variantcharListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(variantcharListGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(propertyValueComboBoxEdit.Properties)).BeginInit();
            SuspendLayout();
            // 
            // selectionRibbonControl
            // 
            selectionRibbonControl.ApplicationButtonText = null;
            selectionRibbonControl.AutoSizeItems = true;
            selectionRibbonControl.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Orange;
            selectionRibbonControl.ExpandCollapseItem.Id = 0;
            selectionRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            selectionRibbonControl.ExpandCollapseItem,
            selectionRibbonControl.SearchEditItem,
            acceptBarButtonItem,
            cancelBarButtonItem});
            selectionRibbonControl.Location = new System.Drawing.Point(0, 0);
            selectionRibbonControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            selectionRibbonControl.MaxItemId = 11;
            selectionRibbonControl.Name = "selectionRibbonControl";
            selectionRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            selectionRibbonPage});
            selectionRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            selectionRibbonControl.ShowCategoryInCaption = false;
            selectionRibbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            selectionRibbonControl.ShowToolbarCustomizeItem = false;
            selectionRibbonControl.Size = new System.Drawing.Size(984, 95);
            selectionRibbonControl.Toolbar.ShowCustomizeItem = false;
            selectionRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // acceptBarButtonItem
            // 
            acceptBarButtonItem.Caption = "Tamam";
            acceptBarButtonItem.Id = 1;
            acceptBarButtonItem.ImageOptions.LargeImage = Resources.accept;
            acceptBarButtonItem.Name = "acceptBarButtonItem";
            acceptBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(acceptBarButtonItem_ItemClick);
            // 
            // cancelBarButtonItem
            // 
            cancelBarButtonItem.Caption = "Vazgeç";
            cancelBarButtonItem.Id = 7;
            cancelBarButtonItem.ImageOptions.LargeImage = Resources.block;
            cancelBarButtonItem.Name = "cancelBarButtonItem";
            cancelBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(cancelBarButtonItem_ItemClick);
            // 
            // selectionRibbonPage
            // 
            selectionRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            processRibbonPageGroup});
            selectionRibbonPage.Name = "selectionRibbonPage";
            selectionRibbonPage.Text = "Alış Sipariş Listesi - Seç";
            // 
            // processRibbonPageGroup
            // 
            processRibbonPageGroup.ItemLinks.Add(acceptBarButtonItem);
            processRibbonPageGroup.ItemLinks.Add(cancelBarButtonItem);
            processRibbonPageGroup.Name = "processRibbonPageGroup";
            processRibbonPageGroup.ShowCaptionButton = false;
            processRibbonPageGroup.Text = "İşlemler";
            // 
            // bar2
            // 
            bar2.BarName = "Status bar";
            bar2.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            bar2.DockCol = 0;
            bar2.DockRow = 0;
            bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(rowCountBarStaticItem),
            new DevExpress.XtraBars.LinkPersistInfo(doDefaultDesignBarButtonItem)});
            bar2.OptionsBar.AllowQuickCustomization = false;
            bar2.OptionsBar.DrawDragBorder = false;
            bar2.OptionsBar.UseWholeRow = true;
            bar2.Text = "Status bar";
            // 
            // rowCountBarStaticItem
            // 
            rowCountBarStaticItem.Id = 0;
            rowCountBarStaticItem.Name = "rowCountBarStaticItem";
            // 
            // doDefaultDesignBarButtonItem
            // 
            doDefaultDesignBarButtonItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            doDefaultDesignBarButtonItem.Id = 1;
            doDefaultDesignBarButtonItem.ImageOptions.Image = Resources.paint_brush1;
            doDefaultDesignBarButtonItem.Name = "doDefaultDesignBarButtonItem";
            toolTipItem1.Text = "Varsayılan Tasarım";
            superToolTip1.Items.Add(toolTipItem1);
            doDefaultDesignBarButtonItem.SuperTip = superToolTip1;
            doDefaultDesignBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(doDefaultDesignBarButtonItem_ItemClick);
            // 
            // selectionListBarManager
            // 
            selectionListBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            bar2});
            selectionListBarManager.DockControls.Add(barDockControlBottom);
            selectionListBarManager.DockControls.Add(barDockControl1);
            selectionListBarManager.DockControls.Add(barDockControlLeft);
            selectionListBarManager.DockControls.Add(barDockControlRight);
            selectionListBarManager.Form = this;
            selectionListBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            rowCountBarStaticItem,
            doDefaultDesignBarButtonItem});
            selectionListBarManager.MaxItemId = 2;
            selectionListBarManager.StatusBar = bar2;
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlBottom.Location = new System.Drawing.Point(0, 0);
            barDockControlBottom.Manager = selectionListBarManager;
            barDockControlBottom.Size = new System.Drawing.Size(984, 0);
            // 
            // barDockControl1
            // 
            barDockControl1.CausesValidation = false;
            barDockControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControl1.Location = new System.Drawing.Point(0, 534);
            barDockControl1.Manager = selectionListBarManager;
            barDockControl1.Size = new System.Drawing.Size(984, 27);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            barDockControlLeft.Manager = selectionListBarManager;
            barDockControlLeft.Size = new System.Drawing.Size(0, 534);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(984, 0);
            barDockControlRight.Manager = selectionListBarManager;
            barDockControlRight.Size = new System.Drawing.Size(0, 534);
            // 
            // splitContainerControl1
            // 
            splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainerControl1.Location = new System.Drawing.Point(0, 95);
            splitContainerControl1.Name = "splitContainerControl1";
            splitContainerControl1.Panel1.Controls.Add(variantListGroupControl);
            splitContainerControl1.Panel1.Text = "Panel1";
            splitContainerControl1.Panel2.Controls.Add(groupControl2);
            splitContainerControl1.Panel2.Text = "Panel2";
            splitContainerControl1.Size = new System.Drawing.Size(984, 439);
            splitContainerControl1.SplitterPosition = 713;
            splitContainerControl1.TabIndex = 11;
            splitContainerControl1.Text = "splitContainerControl1";
            // 
            // variantListGroupControl
            // 
            variantListGroupControl.Controls.Add(selectionListGridControl);
            variantListGroupControl.Controls.Add(groupControl1);
            variantListGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            variantListGroupControl.Location = new System.Drawing.Point(0, 0);
            variantListGroupControl.Name = "variantListGroupControl";
            variantListGroupControl.Size = new System.Drawing.Size(713, 439);
            variantListGroupControl.TabIndex = 6;
            variantListGroupControl.Text = "Varyant Bilgileri";
            // 
            // selectionListGridControl
            // 
            selectionListGridControl.DataSource = selectionListBindingSource;
            selectionListGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            selectionListGridControl.Location = new System.Drawing.Point(2, 43);
            selectionListGridControl.MainView = selectionListGridView;
            selectionListGridControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            selectionListGridControl.Name = "selectionListGridControl";
            selectionListGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemCheckEdit1,
            repositoryItemTextEdit1});
            selectionListGridControl.Size = new System.Drawing.Size(709, 394);
            selectionListGridControl.TabIndex = 0;
            selectionListGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            selectionListGridView});
            // 
            // selectionListGridView
            // 
            selectionListGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumn1,
            gridColumn2,
            gridColumn3,
            gridColumn4,
            gridColumn5});
            selectionListGridView.GridControl = selectionListGridControl;
            selectionListGridView.Name = "selectionListGridView";
            selectionListGridView.OptionsBehavior.Editable = false;
            selectionListGridView.OptionsBehavior.ReadOnly = true;
            selectionListGridView.OptionsDetail.EnableMasterViewMode = false;
            selectionListGridView.OptionsDetail.ShowDetailTabs = false;
            selectionListGridView.OptionsMenu.EnableColumnMenu = false;
            selectionListGridView.OptionsMenu.EnableFooterMenu = false;
            selectionListGridView.OptionsMenu.EnableGroupPanelMenu = false;
            selectionListGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            selectionListGridView.OptionsView.ShowAutoFilterRow = true;
            selectionListGridView.OptionsView.ShowGroupPanel = false;
            selectionListGridView.OptionsView.ShowIndicator = false;
            selectionListGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(selectionListGridView_FocusedRowChanged);
            selectionListGridView.RowCountChanged += new System.EventHandler(selectionListGridView_RowCountChanged);
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "Kodu";
            gridColumn1.FieldName = "VARIANTCODE";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.OptionsColumn.AllowEdit = false;
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "Adı";
            gridColumn2.FieldName = "VARIANTNAME";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.OptionsColumn.AllowEdit = false;
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            gridColumn3.Caption = "Birim";
            gridColumn3.FieldName = "UNITCODE";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            gridColumn4.Caption = "Miktar";
            gridColumn4.DisplayFormat.FormatString = SystemResources.floatFormat;
            gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn4.FieldName = "PAMOUNT";
            gridColumn4.Name = "gridColumn4";
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 3;
            // 
            // gridColumn5
            // 
            gridColumn5.Caption = "Logo Miktarı";
            gridColumn5.DisplayFormat.FormatString = SystemResources.floatFormat;
            gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn5.FieldName = "LAMOUNT";
            gridColumn5.Name = "gridColumn5";
            gridColumn5.OptionsColumn.ReadOnly = true;
            gridColumn5.Visible = true;
            gridColumn5.VisibleIndex = 4;
            // 
            // repositoryItemCheckEdit1
            // 
            repositoryItemCheckEdit1.AutoHeight = false;
            repositoryItemCheckEdit1.Caption = "Check";
            repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            // 
            // repositoryItemTextEdit1
            // 
            repositoryItemTextEdit1.AutoHeight = false;
            repositoryItemTextEdit1.Mask.EditMask = SystemResources.floatFormat;
            repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            repositoryItemTextEdit1.NullText = "0";
            // 
            // groupControl1
            // 
            groupControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            groupControl1.Controls.Add(searchTextEdit);
            groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            groupControl1.Location = new System.Drawing.Point(2, 20);
            groupControl1.Name = "groupControl1";
            groupControl1.ShowCaption = false;
            groupControl1.Size = new System.Drawing.Size(709, 23);
            groupControl1.TabIndex = 13;
            groupControl1.Text = "Etiket Tasarım Bilgileri";
            // 
            // searchTextEdit
            // 
            searchTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            searchTextEdit.EditValue = "";
            searchTextEdit.Location = new System.Drawing.Point(0, 0);
            searchTextEdit.Name = "searchTextEdit";
            searchTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            searchTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            searchTextEdit.Properties.Appearance.Options.UseFont = true;
            searchTextEdit.Properties.NullText = "Özelliklere Göre Ara (Ör: Değer1 Değer2 Değer3)";
            searchTextEdit.Properties.NullValuePromptShowForEmptyValue = true;
            searchTextEdit.Size = new System.Drawing.Size(709, 22);
            searchTextEdit.TabIndex = 0;
            searchTextEdit.EditValueChanged += new System.EventHandler(searchTextEdit_EditValueChanged);
            // 
            // groupControl2
            // 
            groupControl2.Controls.Add(labelControl13);
            groupControl2.Controls.Add(variantNameLabelControl);
            groupControl2.Controls.Add(labelControl7);
            groupControl2.Controls.Add(labelControl8);
            groupControl2.Controls.Add(variantCodeLabelControl);
            groupControl2.Controls.Add(labelControl10);
            groupControl2.Controls.Add(labelControl11);
            groupControl2.Controls.Add(labelControl12);
            groupControl2.Controls.Add(itemNameLabelControl);
            groupControl2.Controls.Add(labelControl4);
            groupControl2.Controls.Add(labelControl5);
            groupControl2.Controls.Add(itemCodeLabelControl);
            groupControl2.Controls.Add(labelControl1);
            groupControl2.Controls.Add(ficheNoLabelControl);
            groupControl2.Controls.Add(itemLabelControl);
            groupControl2.Controls.Add(variantcharListGridControl);
            groupControl2.Controls.Add(propertyValueComboBoxEdit);
            groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl2.Location = new System.Drawing.Point(0, 0);
            groupControl2.Name = "groupControl2";
            groupControl2.Size = new System.Drawing.Size(266, 439);
            groupControl2.TabIndex = 1;
            groupControl2.Text = "Seçim Bilgileri";
            // 
            // labelControl13
            // 
            labelControl13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl13.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            labelControl13.LineVisible = true;
            labelControl13.Location = new System.Drawing.Point(8, 161);
            labelControl13.Name = "labelControl13";
            labelControl13.Size = new System.Drawing.Size(150, 13);
            labelControl13.TabIndex = 13;
            labelControl13.Text = "Özellikler";
            // 
            // variantNameLabelControl
            // 
            variantNameLabelControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            variantNameLabelControl.Appearance.Options.UseTextOptions = true;
            variantNameLabelControl.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            variantNameLabelControl.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            variantNameLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            variantNameLabelControl.Location = new System.Drawing.Point(80, 131);
            variantNameLabelControl.Name = "variantNameLabelControl";
            variantNameLabelControl.Size = new System.Drawing.Size(178, 26);
            variantNameLabelControl.TabIndex = 14;
            variantNameLabelControl.Text = "Adı";
            // 
            // labelControl7
            // 
            labelControl7.Location = new System.Drawing.Point(70, 131);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new System.Drawing.Size(4, 13);
            labelControl7.TabIndex = 12;
            labelControl7.Text = ":";
            // 
            // labelControl8
            // 
            labelControl8.Location = new System.Drawing.Point(20, 133);
            labelControl8.Name = "labelControl8";
            labelControl8.Size = new System.Drawing.Size(15, 13);
            labelControl8.TabIndex = 11;
            labelControl8.Text = "Adı";
            // 
            // variantCodeLabelControl
            // 
            variantCodeLabelControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            variantCodeLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            variantCodeLabelControl.Location = new System.Drawing.Point(80, 112);
            variantCodeLabelControl.Name = "variantCodeLabelControl";
            variantCodeLabelControl.Size = new System.Drawing.Size(178, 13);
            variantCodeLabelControl.TabIndex = 10;
            variantCodeLabelControl.Text = "Kodu";
            // 
            // labelControl10
            // 
            labelControl10.Location = new System.Drawing.Point(70, 112);
            labelControl10.Name = "labelControl10";
            labelControl10.Size = new System.Drawing.Size(4, 13);
            labelControl10.TabIndex = 9;
            labelControl10.Text = ":";
            // 
            // labelControl11
            // 
            labelControl11.Location = new System.Drawing.Point(20, 112);
            labelControl11.Name = "labelControl11";
            labelControl11.Size = new System.Drawing.Size(24, 13);
            labelControl11.TabIndex = 8;
            labelControl11.Text = "Kodu";
            // 
            // labelControl12
            // 
            labelControl12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl12.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            labelControl12.LineVisible = true;
            labelControl12.Location = new System.Drawing.Point(8, 93);
            labelControl12.Name = "labelControl12";
            labelControl12.Size = new System.Drawing.Size(250, 13);
            labelControl12.TabIndex = 7;
            labelControl12.Text = "Varyant";
            // 
            // itemNameLabelControl
            // 
            itemNameLabelControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            itemNameLabelControl.Appearance.Options.UseTextOptions = true;
            itemNameLabelControl.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            itemNameLabelControl.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            itemNameLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            itemNameLabelControl.Location = new System.Drawing.Point(80, 63);
            itemNameLabelControl.Name = "itemNameLabelControl";
            itemNameLabelControl.Size = new System.Drawing.Size(178, 26);
            itemNameLabelControl.TabIndex = 6;
            itemNameLabelControl.Text = "Adı";
            // 
            // labelControl4
            // 
            labelControl4.Location = new System.Drawing.Point(70, 63);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(4, 13);
            labelControl4.TabIndex = 5;
            labelControl4.Text = ":";
            // 
            // labelControl5
            // 
            labelControl5.Location = new System.Drawing.Point(20, 63);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(15, 13);
            labelControl5.TabIndex = 4;
            labelControl5.Text = "Adı";
            // 
            // itemCodeLabelControl
            // 
            itemCodeLabelControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            itemCodeLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            itemCodeLabelControl.Location = new System.Drawing.Point(80, 44);
            itemCodeLabelControl.Name = "itemCodeLabelControl";
            itemCodeLabelControl.Size = new System.Drawing.Size(178, 13);
            itemCodeLabelControl.TabIndex = 3;
            itemCodeLabelControl.Text = "Kodu";
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(70, 44);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(4, 13);
            labelControl1.TabIndex = 2;
            labelControl1.Text = ":";
            // 
            // ficheNoLabelControl
            // 
            ficheNoLabelControl.Location = new System.Drawing.Point(20, 44);
            ficheNoLabelControl.Name = "ficheNoLabelControl";
            ficheNoLabelControl.Size = new System.Drawing.Size(24, 13);
            ficheNoLabelControl.TabIndex = 1;
            ficheNoLabelControl.Text = "Kodu";
            // 
            // itemLabelControl
            // 
            itemLabelControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            itemLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            itemLabelControl.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            itemLabelControl.LineVisible = true;
            itemLabelControl.Location = new System.Drawing.Point(8, 25);
            itemLabelControl.Name = "itemLabelControl";
            itemLabelControl.Size = new System.Drawing.Size(250, 13);
            itemLabelControl.TabIndex = 0;
            itemLabelControl.Text = "Malzeme";
            // 
            // variantcharListGridControl
            // 
            variantcharListGridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            variantcharListGridControl.DataSource = variantcharListBindingSource;
            variantcharListGridControl.Location = new System.Drawing.Point(8, 182);
            variantcharListGridControl.MainView = variantcharListGridView;
            variantcharListGridControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            variantcharListGridControl.Name = "variantcharListGridControl";
            variantcharListGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemCheckEdit2,
            repositoryItemTextEdit2});
            variantcharListGridControl.Size = new System.Drawing.Size(250, 249);
            variantcharListGridControl.TabIndex = 14;
            variantcharListGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            variantcharListGridView});
            // 
            // variantcharListGridView
            // 
            variantcharListGridView.Appearance.Empty.BackColor = System.Drawing.Color.Transparent;
            variantcharListGridView.Appearance.Empty.Options.UseBackColor = true;
            variantcharListGridView.Appearance.HorzLine.BackColor = System.Drawing.Color.Transparent;
            variantcharListGridView.Appearance.HorzLine.Options.UseBackColor = true;
            variantcharListGridView.Appearance.Row.BackColor = System.Drawing.Color.Transparent;
            variantcharListGridView.Appearance.Row.Options.UseBackColor = true;
            variantcharListGridView.Appearance.VertLine.BackColor = System.Drawing.Color.Transparent;
            variantcharListGridView.Appearance.VertLine.Options.UseBackColor = true;
            variantcharListGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            variantcharListGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colCHARNAME,
            colCHARVALUECODE,
            colCHARVALUENAME});
            variantcharListGridView.GridControl = variantcharListGridControl;
            variantcharListGridView.Name = "variantcharListGridView";
            variantcharListGridView.OptionsBehavior.Editable = false;
            variantcharListGridView.OptionsBehavior.ReadOnly = true;
            variantcharListGridView.OptionsMenu.EnableColumnMenu = false;
            variantcharListGridView.OptionsMenu.EnableFooterMenu = false;
            variantcharListGridView.OptionsMenu.EnableGroupPanelMenu = false;
            variantcharListGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            variantcharListGridView.OptionsView.ShowColumnHeaders = false;
            variantcharListGridView.OptionsView.ShowGroupPanel = false;
            variantcharListGridView.OptionsView.ShowIndicator = false;
            // 
            // colCHARNAME
            // 
            colCHARNAME.FieldName = "NAME";
            colCHARNAME.Name = "colCHARNAME";
            colCHARNAME.OptionsColumn.AllowEdit = false;
            colCHARNAME.Visible = true;
            colCHARNAME.VisibleIndex = 0;
            // 
            // colCHARVALUECODE
            // 
            colCHARVALUECODE.FieldName = "VALUECODE";
            colCHARVALUECODE.Name = "colCHARVALUECODE";
            colCHARVALUECODE.OptionsColumn.AllowEdit = false;
            // 
            // colCHARVALUENAME
            // 
            colCHARVALUENAME.FieldName = "VALUENAME";
            colCHARVALUENAME.Name = "colCHARVALUENAME";
            colCHARVALUENAME.OptionsColumn.AllowEdit = false;
            colCHARVALUENAME.Visible = true;
            colCHARVALUENAME.VisibleIndex = 1;
            // 
            // repositoryItemCheckEdit2
            // 
            repositoryItemCheckEdit2.AutoHeight = false;
            repositoryItemCheckEdit2.Caption = "Check";
            repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            // 
            // repositoryItemTextEdit2
            // 
            repositoryItemTextEdit2.AutoHeight = false;
            repositoryItemTextEdit2.Mask.EditMask = SystemResources.floatFormat;
            repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            repositoryItemTextEdit2.NullText = "0";
            // 
            // propertyValueComboBoxEdit
            // 
            propertyValueComboBoxEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            propertyValueComboBoxEdit.EditValue = "Açıklama Göster";
            propertyValueComboBoxEdit.Location = new System.Drawing.Point(158, 156);
            propertyValueComboBoxEdit.Name = "propertyValueComboBoxEdit";
            propertyValueComboBoxEdit.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            propertyValueComboBoxEdit.Properties.Appearance.Options.UseBackColor = true;
            propertyValueComboBoxEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            propertyValueComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            propertyValueComboBoxEdit.Properties.Items.AddRange(new object[] {
            "Kod Göster",
            "Açıklama Göster"});
            propertyValueComboBoxEdit.Properties.NullText = "Seçiniz..";
            propertyValueComboBoxEdit.Properties.PopupSizeable = true;
            propertyValueComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            propertyValueComboBoxEdit.Size = new System.Drawing.Size(100, 18);
            propertyValueComboBoxEdit.TabIndex = 15;
            // 
            // VariantBarcodeItemSelectionForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(984, 561);
            Controls.Add(splitContainerControl1);
            Controls.Add(selectionRibbonControl);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControl1);
            Controls.Add(barDockControlBottom);
            Name = "VariantBarcodeItemSelectionForm";
            ShowIcon = false;
            Text = "Varyant Listesi - Seç";
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(VariantOrderSelectionForm_FormClosed);
            Shown += new System.EventHandler(VariantOrderSelectionForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(selectionListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(selectionRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(selectionListBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl1)).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(variantListGroupControl)).EndInit();
            variantListGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(selectionListGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(selectionListGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).EndInit();
            groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(searchTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl2)).EndInit();
            groupControl2.ResumeLayout(false);
            groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(variantcharListGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(variantcharListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(variantcharListGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(propertyValueComboBoxEdit.Properties)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
