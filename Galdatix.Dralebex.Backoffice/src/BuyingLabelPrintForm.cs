/*
 * A WinForms view that holds no business logic: it exposes data-source properties for another
 * class to fill, and focused-row properties for that class to read back. Every user action becomes
 * an event raised through ApplicationForm.RaiseEvent. The order, item and production-order grids
 * feed the print list through the Add* events, and the print grid changes only when
 * PrintsDataSource is assigned again. Client lookup goes through ClientSelection, and closing the
 * form raises ClosedView.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Buying label screen: the lines of a supplier's purchase orders, items and production
    /// orders are listed in tabs; labels made from them queue in the print list, which is printed,
    /// previewed or re-printed from here.
    /// </summary>
    public partial class BuyingLabelPrintForm : XtraForm, IBaseView
    {
        /// <summary>
        /// Backing field for CurrClient; it stays null until a client is assigned, and nothing in
        /// this class clears it.
        /// </summary>
        private LG_CLIENTS_VIEW currClient;
        /// <summary>
        /// When StcItemPrint runs, its loop overwrites these two fields for each view, so they end
        /// up holding the order list's pair only.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colMCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colMNAME;

        public BuyingLabelPrintForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent so that the controls to be localized already exist.
            LocalizationManager.LocalizateForm(this, "tr");
        }

        #region Properties

        /// <summary>
        /// Stored only; nothing in this class reads it.
        /// </summary>
        public ShowTypes ShowTypes { get; set; }

        public List<LG_BRANCH_VIEW> BranchDataSource
        {
            // The as-cast gives null while the binding source holds anything other than this list
            // type.
            get { return branchBindingSource.DataSource as List<LG_BRANCH_VIEW>; }
            set { branchBindingSource.DataSource = value; }
        }

        public List<LG_WHOUSE_VIEW> WhouseDataSource
        {
            get { return whouseBindingSource.DataSource as List<LG_WHOUSE_VIEW>; }
            set { whouseBindingSource.DataSource = value; }
        }

        /// <summary>
        /// Null while no branch is chosen; the setter needs a branch.
        /// </summary>
        public LG_BRANCH_VIEW CurrBranch
        {
            get { return branchLookUpEdit.GetSelectedDataRow() as LG_BRANCH_VIEW; }
            // The lookup is keyed on NR, so the editor selects the row whose key equals this
            // value.
            set { branchLookUpEdit.EditValue = value.NR; }
        }

        /// <summary>
        /// Null while no warehouse is chosen; the setter needs a warehouse.
        /// </summary>
        public LG_WHOUSE_VIEW CurrWhouse
        {
            get { return sourceindexLookUpEdit.GetSelectedDataRow() as LG_WHOUSE_VIEW; }
            set { sourceindexLookUpEdit.EditValue = value.NR; }
        }

        public LG_CLIENTS_VIEW CurrClient
        {
            get { return currClient; }
            // Both edits are filled so the chosen client shows by code and by definition; value is
            // dereferenced after the field is assigned.
            set
            {
                currClient = value;
                clientCodeButtonEdit.Text = value.CODE;
                clientDefinitionButtonEdit.Text = value.DEFINITION_;
            }
        }

        public List<LABEL_DESIGN> LabelDesignDataSource
        {
            get { return labelDesignBindingSource.DataSource as List<LABEL_DESIGN>; }
            set { labelDesignBindingSource.DataSource = value; }
        }

        public List<LABEL_ORFLINE_VIEW> OrdersDataSource
        {
            get { return orderListBindingSource.DataSource as List<LABEL_ORFLINE_VIEW>; }
            set
            {
                orderListBindingSource.DataSource = value;
                // Switching tabs here raises SelectedPageChanged, and so PageChanged, whenever
                // another tab was selected.
                listsXtraTabControl.SelectedTabPage = orderListXtraTabPage;
            }
        }

        public List<LABEL_ITEMS_VIEW> ItemsDataSource
        {
            get { return itemListBindingSource.DataSource as List<LABEL_ITEMS_VIEW>; }
            set { itemListBindingSource.DataSource = value; }
        }

        public List<LABEL_PRODORD_VIEW> prodordDataSource
        {
            get { return prodordListBindingSource.DataSource as List<LABEL_PRODORD_VIEW>; }
            set { prodordListBindingSource.DataSource = value; }
        }

        /// <summary>
        /// The same list is set again after each change, so the grid re-reads its rows.
        /// </summary>
        public List<PRINT_LABEL_INFO> PrintsDataSource
        {
            // Write-only, so the class that fills it keeps the list reference and reassigns it
            // after each change.
            set
            {
                printListBindingSource.DataSource = value;
                printListGridView.RefreshData();
            }
        }

        /// <summary>
        /// Null when no row is focused, and also when the focused handle is not a data row, such as
        /// a group row.
        /// </summary>
        public LABEL_ORFLINE_VIEW CurrOrderItem => orderListGridView.GetFocusedRow() as LABEL_ORFLINE_VIEW;

        public LABEL_ITEMS_VIEW CurrItem => itemListGridView.GetFocusedRow() as LABEL_ITEMS_VIEW;

        public LABEL_PRODORD_VIEW CurrProdordItem => prodordGridView.GetFocusedRow() as LABEL_PRODORD_VIEW;

        public PRINT_LABEL_INFO CurrPrintInfo => printListGridView.GetFocusedRow() as PRINT_LABEL_INFO;

        /// <summary>
        /// Shows the items' unit barcode column.
        /// </summary>
        public bool UnitBarcodeVisibility
        {
            // Only shows or hides the column; the item list's data source is left unchanged.
            set { colUNITBARCODE.Visible = value; }
        }

        /// <summary>
        /// True adds the STC item code and name columns to the order and item lists, once.
        /// </summary>
        public bool StcItemPrint
        {
            set
            {
                // A false value never removes the columns. Only the item grid is checked, because
                // both grids always receive their columns in the same pass.
                if (!value || itemListGridView.Columns.Any(p => p.Name == "colMCODE"))
                    return;

                // Each view gets its own pair of column objects.
                foreach (var view in new[] { itemListGridView, orderListGridView })
                {
                    // VisibleIndex 2 and 3 place code and name right after the first two visible
                    // columns.
                    colMCODE = new DevExpress.XtraGrid.Columns.GridColumn { Caption = Properties.EntityResources.STCMCODE, FieldName = "MCODE", Name = "colMCODE", Visible = true, VisibleIndex = 2 };
                    colMNAME = new DevExpress.XtraGrid.Columns.GridColumn { Caption = Properties.EntityResources.STCMNAME, FieldName = "MNAME", Name = "colMNAME", Visible = true, VisibleIndex = 3 };
                    view.Columns.Add(colMCODE);
                    view.Columns.Add(colMNAME);
                }
            }
        }

        #endregion

        #region Events

        public event Action ClosedView;
        /// <summary>
        /// Arguments are the field to search on, the value to search for, and whether to open a
        /// selection list. Button clicks send an empty field, null and true.
        /// </summary>
        public event Action<string, object, bool> ClientSelection;
        public event Action AddOrderItem;
        public event Action AddItem;
        public event Action AddProdordItem;
        public event Action Print;
        public event Action PrintPreview;
        public event Action Remove;
        public event Action<string> PageChanged;
        public event Action RePrint;
        public event Action ItemRePrint;
        public event Action ProdordRePrint;
        public event Action RefreshProdord;
        public event Action MultiRePrint;

        private void clientCodeButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Validate commits the edit still pending in the focused editor before the event is
            // raised.
            Validate();
            ApplicationForm.RaiseEvent(ClientSelection, string.Empty, (object)null, true);
        }

        /// <summary>
        /// Enter searches the typed code directly, F6 opens the list filtered on it.
        /// </summary>
        private void clientCodeButtonEdit_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.F6)
            {
                Validate();
                // The field name is a query column string, so renaming it on the handling side
                // would break the search.
                ApplicationForm.RaiseEvent(ClientSelection, "CLC.CODE", (object)clientCodeButtonEdit.Text, e.KeyCode == Keys.F6);
            }
        }

        private void clientDefinitionButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Validate();
            ApplicationForm.RaiseEvent(ClientSelection, string.Empty, (object)null, true);
        }

        private void clientDefinitionButtonEdit_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.F6)
            {
                Validate();
                ApplicationForm.RaiseEvent(ClientSelection, "CLC.DEFINITION_", (object)clientDefinitionButtonEdit.Text, e.KeyCode == Keys.F6);
            }
        }

        private void listsXtraTabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // The tab page's designer Name is sent as a string, so renaming a tab page changes
            // what handlers receive.
            ApplicationForm.RaiseEvent(PageChanged, e.Page.Name);
        }

        private void addOrderItemBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(AddOrderItem);
        }

        private void orderListGridView_DoubleClick(object sender, EventArgs e)
        {
            // Negative handles (group rows, the auto-filter row, or no focus in an empty grid) add
            // nothing.
            if (orderListGridView.FocusedRowHandle >= 0)
                ApplicationForm.RaiseEvent(AddOrderItem);
        }

        private void addItemBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(AddItem);
        }

        private void itemListGridView_DoubleClick(object sender, EventArgs e)
        {
            if (itemListGridView.FocusedRowHandle >= 0)
                ApplicationForm.RaiseEvent(AddItem);
        }

        private void addProdordBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(AddProdordItem);
        }

        private void prodordGridView_DoubleClick(object sender, EventArgs e)
        {
            if (prodordGridView.FocusedRowHandle >= 0)
                ApplicationForm.RaiseEvent(AddProdordItem);
        }

        private void refreshBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(RefreshProdord);
        }

        private void printBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Pending edits, for example in the print list, are committed before printing.
            Validate();
            ApplicationForm.RaiseEvent(Print);
        }

        private void previewBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            Validate();
            ApplicationForm.RaiseEvent(PrintPreview);
        }

        private void removeBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Unlike print and preview, Remove does not call Validate first.
            ApplicationForm.RaiseEvent(Remove);
        }

        private void multiRePrintBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(MultiRePrint);
        }

        private void orderBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(RePrint);
        }

        private void ItemBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(ItemRePrint);
        }

        private void prodordBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(ProdordRePrint);
        }

        private void orderListGridControl_MouseUp(object sender, MouseEventArgs e)
        {
            showPopup(orderListGridView, labelPopUpMenu, e);
        }

        private void itemListGridControl_MouseUp(object sender, MouseEventArgs e)
        {
            showPopup(itemListGridView, labelItemPopUpMenu, e);
        }

        private void prodordGridControl_MouseUp(object sender, MouseEventArgs e)
        {
            showPopup(prodordGridView, prodordPopUpMenu, e);
        }

        private void printListGridView_RowCountChanged(object sender, EventArgs e)
        {
            // The count is formatted with the shared integer format and inserted into the
            // localized caption.
            printsRowCountBarStaticItem.Caption = string.Format(Properties.FormResources.record_count_, printListGridView.RowCount.ToString(Properties.SystemResources.integerFormat));
        }

        private void BuyingLabelPrintForm_Shown(object sender, EventArgs e)
        {
            // Focus is set on Shown because a control cannot take focus before the form is
            // visible.
            clientCodeButtonEdit.Focus();
        }

        private void BuyingLabelPrintForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Raised after the form has closed, so handlers see a closed view.
            ApplicationForm.RaiseEvent(ClosedView);
        }

        #endregion

        /// <summary>
        /// A right click on a row or a column header opens the list's re-print menu.
        /// </summary>
        private static void showPopup(DevExpress.XtraGrid.Views.Grid.GridView pView, PopupMenu pMenu, MouseEventArgs e)
        {
            // The hit test uses the current screen cursor position converted to grid coordinates,
            // not e.Location.
            GridHitInfo info = pView.CalcHitInfo(pView.GridControl.PointToClient(Control.MousePosition));
            // The mask test accepts any event that includes the right button. Cells of the
            // auto-filter row are excluded, so a right click while filtering does not open the
            // menu, but column headers do open it.
            if ((e.Button & MouseButtons.Right) != 0 && (info.HitTest == GridHitTest.Row || (info.HitTest == GridHitTest.RowCell && info.RowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) || info.HitTest == GridHitTest.RowIndicator || info.HitTest == GridHitTest.RowEdge || info.HitTest == GridHitTest.Column))
                pMenu.ShowPopup(Control.MousePosition);
        }
    }
}
