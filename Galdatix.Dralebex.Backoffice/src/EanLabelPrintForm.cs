/*
 * A WinForms view for choosing items or production orders and building a list of EAN labels to
 * print. It exposes its binding sources and focused rows as properties and turns clicks,
 * double-clicks, tab switches and warehouse changes into parameterless Action events, all raised
 * through ApplicationForm.RaiseEvent, so the data work happens in whatever subscribes. Handlers
 * that change the print list call Validate first, then refresh the print grid once the subscriber
 * returns. The constructor snapshots each grid's designer layout into a memory stream right after
 * InitializeComponent. The "default design" buttons later rewind and replay these snapshots.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Transfer;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Mask;
using System.Data.Entity;
using Galdatix.Dralebex.Backoffice.Properties;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class EanLabelPrintForm : XtraForm, IBaseView
    {
        #region Private Fields
        /// <summary>
        /// Layout snapshots stay open for the form's lifetime and are read again on each restore,
        /// so every restore has to reset Position to 0 first.
        /// </summary>
        MemoryStream itemsDefaultLayout;
        MemoryStream prodordsDefaultLayout;
        MemoryStream printsDefaultLayout;
        /// <summary>
        /// These flags are written only by the StcItemPrint and DoProduction setters and are read
        /// only inside those same setters.
        /// </summary>
        bool _stcItemVisible=false;
        bool _doProductionVisible = false;
        /// <summary>
        /// These columns are created at runtime and stay null until StcItemPrint or DoProduction is
        /// set to true.
        /// </summary>
        DevExpress.XtraGrid.Columns.GridColumn colMCODE;
        DevExpress.XtraGrid.Columns.GridColumn colMNAME;
        DevExpress.XtraGrid.Columns.GridColumn colPRDFFICHENO;
        #endregion

        #region Constructors
        /// <summary>
        /// InitializeComponent must run before the three snapshot calls, because the grids have no
        /// columns to save until it has built them. Localization runs last, after the snapshots are
        /// taken.
        /// </summary>
        public EanLabelPrintForm()
        {
            InitializeComponent();
            getItemsDefaultLayout();
            getProdordsDefaultLayout();
            getPrintsDefaultLayout();
            LocalizationManager.LocalizateForm(this, "tr");
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// The getter casts whatever the binding source holds. A null source gives null, and a
        /// source of another type throws InvalidCastException.
        /// </summary>
        public IList<LABEL_ITEMS_VIEW> ItemDataSource
        {
            get { return (IList<LABEL_ITEMS_VIEW>)itemBindingSource.DataSource; }
            set { itemBindingSource.DataSource = value; }
        }

        /// <summary>
        /// The cast is to the concrete List&lt;T&gt;, so a source that is some other IList
        /// implementation makes this getter throw.
        /// </summary>
        public List<LABEL_PRODORD_VIEW> ProdordDataSource
        {
            get { return (List<LABEL_PRODORD_VIEW>)prodordListBindingSource.DataSource; }
            set { prodordListBindingSource.DataSource = value; }
        }

        public List<PRINT_LABEL_INFO> PrintDataSource
        {
            get { return (List<PRINT_LABEL_INFO>)printBindingSource.DataSource; }
            set { printBindingSource.DataSource = value; }
        }

        /// <summary>
        /// The cast result is null whenever GetFocusedRow returns null.
        /// </summary>
        public PRINT_LABEL_INFO CurrPrintInfo
        {
            get { return (PRINT_LABEL_INFO)printListGridView.GetFocusedRow(); }
        }

        public LABEL_ITEMS_VIEW CurrItem
        {
            get { return (LABEL_ITEMS_VIEW)itemListGridView.GetFocusedRow(); }
        }

        public List<LG_BRANCH_VIEW> BranchProdordDataSource
        {
            get { return (List<LG_BRANCH_VIEW>)branchProdordBindingSource.DataSource; }
            set { branchProdordBindingSource.DataSource = value; }
        }

        public List<LG_WHOUSE_VIEW> WhouseProdordDataSource
        {
            get { return (List<LG_WHOUSE_VIEW>)whouseProdordBindingSource.DataSource; }
            set { whouseProdordBindingSource.DataSource = value; }
        }

        /// <summary>
        /// An empty or null lookup value gives null. Otherwise the value is converted to int and
        /// matched on NR: an EditValue of 3 returns the entry whose NR is 3. SingleOrDefault gives
        /// null when nothing matches and throws if two entries share an NR. The setter reads
        /// value.NR, so assigning null throws.
        /// </summary>
        public LG_BRANCH_VIEW CurrBranchProdord
        {
            get
            {
                if (branchProdordLookUpEdit.EditValue == null || string.IsNullOrEmpty(branchProdordLookUpEdit.EditValue.ToString()))
                    return null;
                return BranchProdordDataSource.SingleOrDefault(b => b.NR == Convert.ToInt32(branchProdordLookUpEdit.EditValue));
            }
            set { branchProdordLookUpEdit.EditValue = value.NR; }
        }

        /// <summary>
        /// Follows the same rules as CurrBranchProdord, applied to the warehouse lookup and its
        /// list.
        /// </summary>
        public LG_WHOUSE_VIEW CurrWhouseProdord
        {
            get
            {
                if (sourceindexProdordLookUpEdit.EditValue == null || string.IsNullOrEmpty(sourceindexProdordLookUpEdit.EditValue.ToString()))
                    return null;
                return WhouseProdordDataSource.SingleOrDefault(w => w.NR == Convert.ToInt32(sourceindexProdordLookUpEdit.EditValue));
            }
            set { sourceindexProdordLookUpEdit.EditValue = value.NR; }
        }

        public LABEL_PRODORD_VIEW CurrProdordItem
        {
            get { return (LABEL_PRODORD_VIEW)prodordGridView.GetFocusedRow(); }
        }

        public Galdatix.Dralebex.Common.Enums.ShowTypes ShowTypes { get; set; }

        /// <summary>
        /// Only shows or hides the production-order tab; it has no getter.
        /// </summary>
        public bool ProdordParametr
        {
            set { pprodXtraTabPage.PageVisible = value; }
        }

        /// <summary>
        /// Setting true adds the MCODE and MNAME columns at visible positions 2 and 3. The name
        /// check stops repeated true assignments from adding duplicates. Setting false only records
        /// the flag and does not remove columns already added.
        /// </summary>
        public bool StcItemPrint
        {
            set
            {
                _stcItemVisible = value;
                if (_stcItemVisible)
                {
                    if (!itemListGridView.Columns.Any(p => p.Name == "colMCODE" || p.Name == "colMNAME"))
                    {
                        colMCODE = new DevExpress.XtraGrid.Columns.GridColumn()
                        {
                            Caption = EntityResources.STCMCODE,
                            FieldName = "MCODE",
                            Name = "colMCODE",
                            MinWidth = 25,
                            Visible = true,
                            VisibleIndex = 2
                        };
                        itemListGridView.Columns.Add(colMCODE);
                        colMNAME = new DevExpress.XtraGrid.Columns.GridColumn()
                        {
                            Caption = EntityResources.STCMNAME,
                            FieldName = "MNAME",
                            Name = "colMNAME",
                            MinWidth = 25,
                            Visible = true,
                            VisibleIndex = 3
                        };
                        itemListGridView.Columns.Add(colMNAME);
                    }
                }
            }
        }

        /// <summary>
        /// Setting true inserts the PRDFFICHENO column at visible position 2, right after the order
        /// number and client code. It is added only once, and setting false removes nothing.
        /// </summary>
        public bool DoProduction
        {
            set
            {
                _doProductionVisible = value;
                if (_doProductionVisible)
                {
                    if (!prodordGridView.Columns.Any(p => p.Name == "colPRDFFICHENO"))
                    {
                        colPRDFFICHENO = new DevExpress.XtraGrid.Columns.GridColumn()
                        {
                            Caption = EntityResources.PRDFFICHENO,
                            FieldName = "PRDFFICHENO",
                            Name = "colPRDFFICHENO",
                            MinWidth = 25,
                            Visible = true,
                            VisibleIndex = 2
                        };
                        prodordGridView.Columns.Add(colPRDFFICHENO);
                    }
                }
            }
        }

        /// <summary>
        /// Hides or shows the EAN barcode column of the item grid.
        /// </summary>
        public bool UnitBarcodeVisibility
        {
            set { colUNITBARCODE.Visible = value; }
        }

        #endregion

        #region Public Events

        /// <summary>
        /// Each event is raised through ApplicationForm.RaiseEvent. PageChanged carries the
        /// selected tab page's Name, either "itemXtraTabPage" or "pprodXtraTabPage".
        /// </summary>
        public event Action ClosedView;
        public event Action AddItem;
        public event Action AddProdordItem;
        public event Action Print;
        public event Action PrintPreview;
        public event Action Remove;
        public event Action ItemRePrint;
        public event Action Refresh;
        public event Action ProdordRefresh;
        public event Action<string> PageChanged;

        #endregion

        #region Events

        #region Print Defalt Desings

        private void itemsDoDefaultDesignBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Rewinding is required because the previous restore left the stream at its end.
            itemsDefaultLayout.Position = 0;
            itemListGridView.RestoreLayoutFromStream(itemsDefaultLayout);
        }
        private void doDefaltDesingBarButtonItem4_ItemClick(object sender, ItemClickEventArgs e)
        {
            prodordsDefaultLayout.Position = 0;
            prodordGridView.RestoreLayoutFromStream(prodordsDefaultLayout);
        }

        private void printsDoDefaultDesignBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            printsDefaultLayout.Position = 0;
            printListGridView.RestoreLayoutFromStream(printsDefaultLayout);
        }

        #endregion

        private void itemListGridView_RowCountChanged(object sender, EventArgs e)
        {
            // The count shown is the view's RowCount, so it follows filtering rather than the size
            // of the bound list.
            itemsRowCountBarStaticItem.Caption = string.Format(FormResources.record_count_, itemListGridView.RowCount.ToString(SystemResources.integerFormat));
        }
        private void printListGridView_RowCountChanged(object sender, EventArgs e)
        {
            printsRowCountBarStaticItem.Caption = string.Format(FormResources.record_count_, printListGridView.RowCount.ToString(SystemResources.integerFormat));
        }

        /// <summary>
        /// Tag acts as a one-shot splitter position. A Tag of "400" sets SplitterPosition to 400
        /// and is then cleared, so later resizes keep whatever the user has dragged. A non-numeric,
        /// zero or negative Tag is ignored and left in place.
        /// </summary>
        private void splitContainerControl_Resize(object sender, EventArgs e)
        {
            int tag;
            if ((splitContainerControl.Tag != null)
                &&
                (!string.IsNullOrEmpty(splitContainerControl.Tag.ToString()))
                &&
                (int.TryParse(splitContainerControl.Tag.ToString(), out tag))
                &&
                (tag > 0)
               )
            {
                splitContainerControl.SplitterPosition = tag;
                splitContainerControl.Tag = null;
            }
        }

        private void EanLabelPrintForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ApplicationForm.RaiseEvent(ClosedView);
        }

        /// <summary>
        /// Focusing the auto-filter row on the first visible column lets the user type a filter at
        /// once. VisibleColumns[0] throws if every column has been hidden. The printer name comes
        /// from a fresh PrinterSettings instance, which reports the system default printer.
        /// </summary>
        private void EanLabelPrintForm_Shown(object sender, EventArgs e)
        {
            itemListGridControl.Focus();
            itemListGridView.FocusedRowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
            itemListGridView.FocusedColumn = itemListGridView.VisibleColumns[0];
            defaultPrinterNameBarStaticItem.Caption = string.Format(FormResources.default_printer_name, new PrinterSettings().PrinterName);
        }

        private void addItemBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Validate commits any cell still being edited, for example an amount, before the
            // subscriber reads the lists. RefreshData then redraws the grid with whatever the
            // subscriber changed in the bound list.
            this.Validate();
            ApplicationForm.RaiseEvent(AddItem);
            printListGridView.RefreshData();
        }
        private void addProdordBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Validate();
            ApplicationForm.RaiseEvent(AddProdordItem);
            printListGridView.RefreshData();
        }
        private void printBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Validate();
            ApplicationForm.RaiseEvent(Print);
            printListGridView.RefreshData();
        }
        private void removeBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Validate();
            ApplicationForm.RaiseEvent(Remove);
            printListGridView.RefreshData();
        }

        /// <summary>
        /// Negative handles, such as the auto-filter row, are excluded. The add handler receives
        /// null event args, which it never reads.
        /// </summary>
        private void itemListGridView_DoubleClick(object sender, EventArgs e)
        {
            if (itemListGridView.FocusedRowHandle >= 0)
                addItemBarButtonItem_ItemClick(sender, null);
        }

        /// <summary>
        /// A null detail view means the row's property list is collapsed, so each double-click
        /// toggles between expanded and collapsed.
        /// </summary>
        private void printListGridControl_DoubleClick(object sender, EventArgs e)
        {
            if (printListGridView.FocusedRowHandle >= 0)
            {
                if (printListGridView.GetDetailView(printListGridView.FocusedRowHandle, 0) == null)
                    printListGridView.ExpandMasterRow(printListGridView.FocusedRowHandle);
                else
                    printListGridView.CollapseMasterRow(printListGridView.FocusedRowHandle);
            }
        }

        /// <summary>
        /// Unlike the other print-list actions, preview does not refresh the print grid afterwards.
        /// </summary>
        private void previewBarButtonItem_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            this.Validate();
            ApplicationForm.RaiseEvent(PrintPreview);
        }

        private void itemBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(ItemRePrint);
        }

        /// <summary>
        /// The hit test uses the current cursor position mapped into grid coordinates, not
        /// e.Location. The reprint popup opens only on a right button release over rows, the row
        /// indicator or the empty area below the rows.
        /// </summary>
        private void itemListGridControl_MouseUp(object sender, MouseEventArgs e)
        {
            GridHitInfo hit;
            System.Drawing.Point point = itemListGridView.GridControl.PointToClient(Control.MousePosition);
            hit = itemListGridView.CalcHitInfo(point);
            if ((hit.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowIndicator
                ||
                hit.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.EmptyRow
                ||
                hit.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.Row
                ||
                hit.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell)
                &&
                (e.Button & MouseButtons.Right) != 0)
            {
                labelItemPopUpMenu.ShowPopup(Control.MousePosition);
            }
        }
        
        /// <summary>
        /// Raises the item-list Refresh event without validating or refreshing any grid.
        /// </summary>
        private void refreshBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Refresh);

        }

        private void prodordRefreshBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(ProdordRefresh);
        }
        /// <summary>
        /// Same guard as the item grid: only a real data row adds production-order labels.
        /// </summary>
        private void prodordGridView_DoubleClick(object sender, EventArgs e)
        {
            if (prodordGridView.FocusedRowHandle >= 0)
                addProdordBarButtonItem_ItemClick(sender, null);
        }
        #endregion

        #region Manage Layout

        /// <summary>
        /// Each snapshot must be taken before any user change or runtime column is applied, because
        /// it defines what "default design" restores.
        /// </summary>
        private void getPrintsDefaultLayout()
        {
            printsDefaultLayout = new MemoryStream();
            printListGridView.SaveLayoutToStream(printsDefaultLayout);
        }

        private void getItemsDefaultLayout()
        {
            itemsDefaultLayout = new MemoryStream();
            itemListGridView.SaveLayoutToStream(itemsDefaultLayout);
        }

        private void getProdordsDefaultLayout()
        {
            prodordsDefaultLayout = new MemoryStream();
            prodordGridView.SaveLayoutToStream(prodordsDefaultLayout);
        }

        #endregion

        #region Private Methods

        #region LookUp

        private void listsXtraTabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Subscribers receive the page's Name, not its localized caption.
            ApplicationForm.RaiseEvent<string>(PageChanged, e.Page.Name);
        }
        private void sourceindexProdordLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Changing the warehouse reloads production orders through the same event as the
            // refresh button. The branch lookup has no such handler.
            ApplicationForm.RaiseEvent(ProdordRefresh);
        }
        #endregion

        #endregion
    }
}
