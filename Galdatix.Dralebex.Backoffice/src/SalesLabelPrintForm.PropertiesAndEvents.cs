/*
 * Exposes data-binding properties and column toggles for a label-printing form with order, item,
 * print, production-order and q-production-order grids, and turns user actions into parameterless
 * events that listeners elsewhere handle. Most handlers pass their event to
 * ApplicationForm.RaiseEvent; ClientSelection is the one event raised directly, after a null
 * check. Each getDefaultLayout method saves a grid's layout into its own memory stream, and the
 * matching "default design" button rewinds that stream and restores from it, so the save has to
 * run before the restore. Edits in the unit-amount detail grid are copied back into the parent
 * print row, and the amount editor rejects values that are not positive.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Transfer;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class SalesLabelPrintForm : DevExpress.XtraEditors.XtraForm, IBaseView
    {
        #region Public Property

        /// <summary>
        /// Setter-only switch. When set to true it adds MCODE and MNAME columns to the item grid
        /// and to the order grid, once per grid. When set to false it only stores the flag and
        /// removes no columns that were already added.
        /// </summary>
        public bool StcItemPrint
        {
            set
            {
                _stcItemVisible = value;
                if (_stcItemVisible)
                {
                    // The guard passes only when neither column name is present. A second true
                    // assignment therefore adds nothing, and if just one of the two columns
                    // existed, neither would be added.
                    if (!itemListGridView.Columns.Any(p => p.Name == "colMCODE" || p.Name == "colMNAME"))
                    {
                        // In the item grid the new columns are placed at visible positions 2 and
                        // 3.
                        colMCODE = new DevExpress.XtraGrid.Columns.GridColumn()
                        {
                            Caption = Backoffice.Properties.EntityResources.STCMCODE,
                            FieldName = "MCODE",
                            Name = "colMCODE",
                            MinWidth = 25,
                            Visible = true,
                            VisibleIndex = 2,
                        };
                        itemListGridView.Columns.Add(colMCODE);
                        colMNAME = new DevExpress.XtraGrid.Columns.GridColumn()
                        {
                            Caption = Backoffice.Properties.EntityResources.STCMNAME,
                            FieldName = "MNAME",
                            Name = "colMNAME",
                            MinWidth = 25,
                            Visible = true,
                            VisibleIndex = 3,
                        };
                        itemListGridView.Columns.Add(colMNAME);
                    }
                }
                if (_stcItemVisible)
                {
                    // In the order grid the columns go to positions 3 and 4, the same indices that
                    // doDefaltDesingBarButtonItem1_ItemClick reapplies after restoring the default
                    // layout.
                    if (!orderListGridView.Columns.Any(p => p.Name == "colMCODE" || p.Name == "colMNAME"))
                    {
                        // colMCODE and colMNAME are reassigned here. After a true assignment, both
                        // fields refer to the order grid's columns, not the item grid's.
                        colMCODE = new DevExpress.XtraGrid.Columns.GridColumn()
                        {
                            Caption = Backoffice.Properties.EntityResources.STCMCODE,
                            FieldName = "MCODE",
                            Name = "colMCODE",
                            MinWidth = 25,
                            Visible = true,
                            VisibleIndex = 3,
                        };
                        orderListGridView.Columns.Add(colMCODE);
                        colMNAME = new DevExpress.XtraGrid.Columns.GridColumn()
                        {
                            Caption = Backoffice.Properties.EntityResources.STCMNAME,
                            FieldName = "MNAME",
                            Name = "colMNAME",
                            MinWidth = 25,
                            Visible = true,
                            VisibleIndex = 4,
                        };
                        orderListGridView.Columns.Add(colMNAME);
                    }
                }
            }
        }

        /// <summary>
        /// Setter-only switch that adds the PRDFFICHENO column to the production-order grid at
        /// visible position 2, guarded by name so it is added only once. Setting it to false does
        /// not remove the column.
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
                            Caption = Backoffice.Properties.EntityResources.PRDFFICHENO,
                            FieldName = "PRDFFICHENO",
                            Name = "colPRDFFICHENO",
                            MinWidth = 25,
                            Visible = true,
                            VisibleIndex = 2,
                        };
                        prodordGridView.Columns.Add(colPRDFFICHENO);
                    }
                }
            }
        }

        /// <summary>
        /// Each of these wrappers reads and writes its binding source's DataSource. The getter uses
        /// an explicit cast, so a DataSource of a different type throws instead of returning null.
        /// </summary>
        public List<LG_WHOUSE_VIEW> WhouseQProdordDataSource
        {
            get { return (List<LG_WHOUSE_VIEW>)whouseQBindingSource.DataSource; }
            set { whouseQBindingSource.DataSource = value; }
        }

        public List<LG_BRANCH_VIEW> BranchQProdordDataSource
        {
            get { return (List<LG_BRANCH_VIEW>)branchQBindingSource.DataSource; }
            set { branchQBindingSource.DataSource = value; }
        }

        /// <summary>
        /// Returns the focused row of the q-production-order grid, cast to LABEL_QPRODORD_VIEW.
        /// </summary>
        public LABEL_QPRODORD_VIEW CurrQProdordItem { get { return (LABEL_QPRODORD_VIEW)qProdordGridView.GetFocusedRow(); } }

        public List<LABEL_QPRODORD_VIEW> qProdordDataSource
        {
            get { return (List<LABEL_QPRODORD_VIEW>)qProdordListBindingSource.DataSource; }
            set { qProdordListBindingSource.DataSource = value; }
        }
        /// <summary>
        /// Unlike the two switches above, this only toggles the visibility of a column that already
        /// exists in the designer.
        /// </summary>
        public bool UnitBarcodeVisibility
        {
            set
            {
                this.colUNITBARCODE.Visible = value;
            }
        }
        #endregion

        #region Interface Events
        /// <summary>
        /// Listeners subscribe to these events to do the real work; the form itself only gathers
        /// input and raises them.
        /// </summary>
        public event Action ClosedView;
        public event Action AddOrderItem;
        public event Action AddItem;
        public event Action AddProdordItem;
        public event Action AddQProdordItem;
        public event Action Print;
        public event Action PrintPreview;
        public event Action Remove;
        public event Action RePrint;
        public event Action ItemRePrint;
        public event Action ProdordRePrint;
        public event Action MultiRePrint;
        public event Action ProdordRefresh;
        public event Action QProdordRefresh;
        public event Action LabelCancel;
        /// <summary>
        /// Receives the Name of the newly selected tab page, not its caption.
        /// </summary>
        public event Action<string> PageChanged;
        /// <summary>
        /// The arguments are a field name, the typed value, and a flag. The button handlers pass an
        /// empty field name, a null value and true; Enter passes false and F6 passes true.
        /// </summary>
        public event Action<string, object, bool> ClientSelection;
        #endregion
        #region Private Events

        /// <summary>
        /// Validate runs before raising the event, so the editor's current text has been validated
        /// before the listener reads the form.
        /// </summary>
        private void clientCodeButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            base.Validate();
            if (ClientSelection != null)
                ClientSelection(string.Empty, null, true);
        }

        /// <summary>
        /// Enter and F6 are checked independently. Both send the CLC.CODE field and the typed text,
        /// and differ only in the boolean flag: false for Enter, true for F6.
        /// </summary>
        private void clientCodeButtonEdit_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                base.Validate();
                if (ClientSelection != null)
                    ClientSelection("CLC.CODE", clientCodeButtonEdit.Text, false);
            }
            if (e.KeyCode == Keys.F6)
            {
                base.Validate();
                if (ClientSelection != null)
                    ClientSelection("CLC.CODE", clientCodeButtonEdit.Text, true);
            }
        }

        /// <summary>
        /// Same as the client-code button: an empty field name and a null value with the flag set
        /// to true.
        /// </summary>
        private void clientDefinitionButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            base.Validate();
            if (ClientSelection != null)
                ClientSelection(string.Empty, null, true);
        }

        /// <summary>
        /// Same key handling as the client-code edit, but with the CLC.DEFINITION_ field and this
        /// edit's text.
        /// </summary>
        private void clientDefinitionButtonEdit_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                base.Validate();
                if (ClientSelection != null)
                    ClientSelection("CLC.DEFINITION_", clientDefinitionButtonEdit.Text, false);
            }

            if (e.KeyCode == Keys.F6)
            {
                base.Validate();
                if (ClientSelection != null)
                    ClientSelection("CLC.DEFINITION_", clientDefinitionButtonEdit.Text, true);
            }
        }

        /// <summary>
        /// Each RowCountChanged handler writes its grid's RowCount into a status bar item, using
        /// the record-count template and the shared integer format.
        /// </summary>
        private void orderListGridView_RowCountChanged(object sender, EventArgs e)
        {
            ordersRowCountBarStaticItem.Caption = string.Format(Properties.FormResources.record_count_, orderListGridView.RowCount.ToString(Properties.SystemResources.integerFormat));
        }

        private void itemListGridView_RowCountChanged(object sender, EventArgs e)
        {
            itemsRowCountBarStaticItem.Caption = string.Format(Properties.FormResources.record_count_, itemListGridView.RowCount.ToString(Properties.SystemResources.integerFormat));
        }

        private void printListGridView_RowCountChanged(object sender, EventArgs e)
        {
            printsRowCountBarStaticItem.Caption = string.Format(Properties.FormResources.record_count_, printListGridView.RowCount.ToString(Properties.SystemResources.integerFormat));
        }
        private void prodordGridView_RowCountChanged(object sender, EventArgs e)
        {
            prodordRowCountBarStaticItem.Caption = string.Format(Properties.FormResources.record_count_, prodordGridView.RowCount.ToString(Properties.SystemResources.integerFormat));
        }

        private void listsXtraTabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            ApplicationForm.RaiseEvent(PageChanged, e.Page.Name);
        }

        private void addOrderItemBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(AddOrderItem);
        }

        private void addItemBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(AddItem);
        }

        /// <summary>
        /// A negative focused row handle, such as a group row or the auto-filter row, raises
        /// nothing. Only a data row triggers AddOrderItem.
        /// </summary>
        private void orderListGridView_DoubleClick(object sender, EventArgs e)
        {
            if (orderListGridView.FocusedRowHandle >= 0)
                ApplicationForm.RaiseEvent(AddOrderItem);
        }

        private void itemListGridView_DoubleClick(object sender, EventArgs e)
        {
            if (itemListGridView.FocusedRowHandle >= 0)
                ApplicationForm.RaiseEvent(AddItem);
        }

        private void prodordGridView_DoubleClick(object sender, EventArgs e)
        {
            if (prodordGridView.FocusedRowHandle >= 0)
                ApplicationForm.RaiseEvent(AddProdordItem);
        }

        /// <summary>
        /// Print and PrintPreview call Validate before raising the event, so an edit still in
        /// progress is validated first. Remove and the reprint buttons skip this step.
        /// </summary>
        private void printBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            base.Validate();
            ApplicationForm.RaiseEvent(Print);
        }

        private void removeBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Remove);
        }

        private void SalesLabelPrintForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ApplicationForm.RaiseEvent(ClosedView);
        }

        /// <summary>
        /// Applies a splitter position stored as text in Tag, then clears Tag so later resizes keep
        /// the user's position. For example, a Tag of "250" sets the position to 250 and Tag
        /// becomes null. A Tag of "0" or "abc" fails the check and stays in place, and every resize
        /// parses and skips it again.
        /// </summary>
        private void splitContainerControl_Resize(object sender, EventArgs e)
        {
            int splitterPosition = 0;
            if (splitContainerControl.Tag != null && !string.IsNullOrEmpty(splitContainerControl.Tag.ToString()) && int.TryParse(splitContainerControl.Tag.ToString(), out splitterPosition) && splitterPosition > 0)
            {
                splitContainerControl.SplitterPosition = splitterPosition;
                splitContainerControl.Tag = null;
            }
        }

        /// <summary>
        /// The saved stream is left positioned at its end, so it is rewound before restoring.
        /// Afterwards MCODE and MNAME, if StcItemPrint added them, are moved back to indices 3 and
        /// 4, because the restored layout does not set them to those positions.
        /// </summary>
        private void doDefaltDesingBarButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            defaultLayout.Position = 0;
            orderListGridView.RestoreLayoutFromStream(defaultLayout);
            if (orderListGridView.Columns.Any(p => p.Name == "colMCODE"))
                orderListGridView.Columns.FirstOrDefault(p => p.Name == "colMCODE").VisibleIndex = 3;
            if (orderListGridView.Columns.Any(p => p.Name == "colMNAME"))
                orderListGridView.Columns.FirstOrDefault(p => p.Name == "colMNAME").VisibleIndex = 4;
        }

        /// <summary>
        /// Same rewind-and-restore for the print grid. The other two default-design buttons do the
        /// same for the item grid and the production-order grid, with no column adjustments.
        /// </summary>
        private void doDefaltDesingBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            defaultLayout2.Position = 0;
            printListGridView.RestoreLayoutFromStream(defaultLayout2);
        }

        private void doDefaltDesingBarButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            defaultLayout3.Position = 0;
            itemListGridView.RestoreLayoutFromStream(defaultLayout3);
        }

        private void doDefaltDesingBarButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            defaultLayout4.Position = 0;
            prodordGridView.RestoreLayoutFromStream(defaultLayout4);
        }

        /// <summary>
        /// A new PrinterSettings object starts with the system default printer, so its PrinterName
        /// is what the status bar shows.
        /// </summary>
        private void SalesLabelPrintForm_Shown(object sender, EventArgs e)
        {
            clientCodeButtonEdit.Focus();

            defaultPrinterNameBarStaticItem.Caption = string.Format(Properties.FormResources.default_printer_name, new System.Drawing.Printing.PrinterSettings().PrinterName);
        }

        private void previewBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            base.Validate();
            ApplicationForm.RaiseEvent(PrintPreview);
        }


        private void orderBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(RePrint);
        }

        private void ItemBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(ItemRePrint);
        }

        private void prodordBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(ProdordRePrint);
        }

        private void labelCancelBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(LabelCancel);
        }

        private void multiRePrintBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            base.Validate();
            ApplicationForm.RaiseEvent(MultiRePrint);
        }




        #endregion

        #region Private Method
        /// <summary>
        /// Each call creates a new stream and overwrites the field. Until one of these methods has
        /// run, the matching restore handler has a null stream.
        /// </summary>
        private void getDefaultLayout()
        {
            defaultLayout = new System.IO.MemoryStream();
            orderListGridView.SaveLayoutToStream(defaultLayout);
        }
        private void getDefaultLayout2()
        {
            defaultLayout2 = new System.IO.MemoryStream();
            printListGridView.SaveLayoutToStream(defaultLayout2);
        }
        private void getDefaultLayout3()
        {
            defaultLayout3 = new System.IO.MemoryStream();
            itemListGridView.SaveLayoutToStream(defaultLayout3);
        }
        private void getDefaultLayout4()
        {
            defaultLayout4 = new System.IO.MemoryStream();
            prodordGridView.SaveLayoutToStream(defaultLayout4);
        }

        /// <summary>
        /// Any change in the source lookup asks listeners to reload the production-order list. The
        /// q-production-order lookup raises QProdordRefresh in the same way.
        /// </summary>
        private void sourceindexProdordLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            ApplicationForm.RaiseEvent(ProdordRefresh);
        }

        /// <summary>
        /// Runs only when the updated detail row is a unit-amount row whose UOMREF matches
        /// CurrPrintInfo. The parent print row is found through the sender's SourceRowHandle,
        /// because the sender is the detail view, not printListGridView. For example, if
        /// CurrPrintInfo.UOMREF is 5 and row UOMREF 5 is updated to AMOUNT 12 with MAINUNIT true,
        /// the parent gets AMOUNT 12 and MAINAMOUNT 12. A non-main unit updates AMOUNT only.
        /// </summary>
        private void unitAmountListGridView_RowUpdated(object sender, RowObjectEventArgs e)
        {
            if (e.Row is PRO_LABEL_CARD_UNITA_INFO && CurrPrintInfo != null && CurrPrintInfo.UOMREF == (e.Row as PRO_LABEL_CARD_UNITA_INFO).UOMREF)
            {
                var result = (PRINT_LABEL_INFO)printListGridView.GetRow((sender as DevExpress.XtraGrid.Views.Grid.GridView).SourceRowHandle);
                if (result == null)
                    return;
                result.AMOUNT = (e.Row as PRO_LABEL_CARD_UNITA_INFO).AMOUNT;
                if ((e.Row as PRO_LABEL_CARD_UNITA_INFO).MAINUNIT)
                    result.MAINAMOUNT = (e.Row as PRO_LABEL_CARD_UNITA_INFO).AMOUNT;
                // Refreshes the print grid so it shows the changed parent amounts.
                printListGridView.RefreshData();
            }
        }

        /// <summary>
        /// Rejects only values that parse as an int of zero or less. "0" and "-3" fail with the
        /// message. Null, "abc" and "2.5" do not parse, so this handler accepts them.
        /// </summary>
        private void unitAmountListGridView_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            int value = 0;
            if (e.Value != null && int.TryParse(e.Value.ToString(), out value) && value <= 0)
            {
                e.ErrorText = Backoffice.Properties.MessageResources.the_amount_must_be_greater_than_0;
                e.Valid = false;
            }
        }

        #endregion

        /// <summary>
        /// isExpand toggles between collapsing every detail and expanding the master rows from 0 to
        /// DataRowCount-1, one at a time. With zero rows the loop does nothing, but the flag still
        /// flips.
        /// </summary>
        private void expandBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (isExpand)
            {
                this.printListGridView.CollapseAllDetails();
                isExpand = false;
            }
            else
            {
                for (int i = 0, loopTo = printListGridView.DataRowCount - 1; i <= loopTo; i++)
                    printListGridView.SetMasterRowExpanded(i, true);
                isExpand = true;
            }
        }

        private void orderListGridControl_MouseUp(object sender, MouseEventArgs e)
        {
            GridHitInfo info;
            Point pt = (this.orderListGridView.GridControl as Control).PointToClient(Control.MousePosition);
            info = orderListGridView.CalcHitInfo(pt);
            // The menu opens only on a right-button release over a row, a cell outside the filter
            // row, row edge, row indicator or column header. The point comes from the current
            // cursor position, converted to grid coordinates.
            if ((info.HitTest == GridHitTest.RowEdge | info.HitTest == GridHitTest.Column | info.HitTest == GridHitTest.RowIndicator | info.HitTest == GridHitTest.Row | (info.HitTest == GridHitTest.RowCell && info.RowHandle != GridControl.AutoFilterRowHandle)) && (e.Button & MouseButtons.Right) != 0)
                labelPopUpMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Uses the same hit test as the order grid, but opens the item popup menu.
        /// </summary>
        private void itemListGridControl_MouseUp(object sender, MouseEventArgs e)
        {
            GridHitInfo info;
            Point pt = (this.itemListGridView.GridControl as Control).PointToClient(Control.MousePosition);
            info = itemListGridView.CalcHitInfo(pt);
            if ((info.HitTest == GridHitTest.RowEdge | info.HitTest == GridHitTest.Column | info.HitTest == GridHitTest.RowIndicator | info.HitTest == GridHitTest.Row | (info.HitTest == GridHitTest.RowCell && info.RowHandle != GridControl.AutoFilterRowHandle)) && (e.Button & MouseButtons.Right) != 0)
                labelItemPopUpMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// The toolbar refresh and the source lookup change both raise QProdordRefresh.
        /// </summary>
        private void refreshqBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(QProdordRefresh);
        }

        private void addqProdordBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(AddQProdordItem);
        }

        /// <summary>
        /// As with the other grids, only a focused data row (handle 0 or higher) raises the add
        /// event.
        /// </summary>
        private void qProdordGridView_DoubleClick(object sender, EventArgs e)
        {
            if (qProdordGridView.FocusedRowHandle >= 0)
                ApplicationForm.RaiseEvent(AddQProdordItem);
        }

        private void sourceindexQProdordLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            ApplicationForm.RaiseEvent(QProdordRefresh);
        }

        /// <summary>
        /// Uses the same hit test as the order grid, but opens the production-order popup menu.
        /// </summary>
        private void prodordGridControl_MouseUp(object sender, MouseEventArgs e)
        {
            GridHitInfo info;
            Point pt = (this.prodordGridView.GridControl as Control).PointToClient(Control.MousePosition);
            info = prodordGridView.CalcHitInfo(pt);
            if ((info.HitTest == GridHitTest.RowEdge | info.HitTest == GridHitTest.Column | info.HitTest == GridHitTest.RowIndicator | info.HitTest == GridHitTest.Row | (info.HitTest == GridHitTest.RowCell && info.RowHandle != GridControl.AutoFilterRowHandle)) && (e.Button & MouseButtons.Right) != 0)
                prodordPopUpMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// The toolbar button raises AddProdordItem with no row check, unlike the double-click
        /// handler.
        /// </summary>
        private void addProdordBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(AddProdordItem);
        }

        private void refreshBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(ProdordRefresh);
        }

        /// <summary>
        /// Disposes the designer components container only on an explicit dispose, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
