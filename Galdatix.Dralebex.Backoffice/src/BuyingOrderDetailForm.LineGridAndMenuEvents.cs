/*
 * Handles cell edits, unit lookups and menu or button clicks for the buying order detail form.
 * Edits in the main order line grid are copied back into the matching entries of _lineDataSource,
 * matched on ITEMREF, USREF, ORFICHENO and LGORFLINEREF. Amount edits in the variant grid are
 * summed back into the focused main row. Unit lookup changes must pass several checks before
 * UnitChanged is raised. Most bar and button handlers only raise a form event through
 * ApplicationForm.RaiseEvent, so the actual work is done by whatever subscribes to it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Transfer;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class BuyingOrderDetailForm : XtraForm, IOrderDetailView<ORDERFICHE, PRO_ORDERLINE_VIEW>
    {
        #region Events Handlers
        private void orderLineGridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Rows with CANCONFIGURE other than 0 are skipped here. Their AMOUNT is instead set
            // from the variant sums in variantLineGridView_CellValueChanged.
            if (e.Column == this.colAMOUNT)
            {
                PRO_ORDERLINE_VIEW row = (PRO_ORDERLINE_VIEW)this.orderLineGridView.GetRow(e.RowHandle);
                if (row.CANCONFIGURE == 0)
                {

                    // FirstOrDefault updates only the first matching entry. The unit and
                    // description branches below update every entry that shares the key.
                    var itemRow = _lineDataSource.FirstOrDefault(p => p.ITEMREF == row.ITEMREF && p.USREF == row.USREF && p.ORFICHENO == row.ORFICHENO && p.LGORFLINEREF == row.LGORFLINEREF);
                    itemRow.AMOUNT = row.AMOUNT;
                }
            }
            else if (e.Column == this.colUNITCODE)
            {
                PRO_ORDERLINE_VIEW row = (PRO_ORDERLINE_VIEW)this.orderLineGridView.GetRow(e.RowHandle);
                // Every entry with the same key, such as the variant lines of one item, takes the
                // new unit, so they all stay on a single unit.
                foreach (var item in _lineDataSource.Where(p => p.ITEMREF == row.ITEMREF && p.USREF == row.USREF && p.ORFICHENO == row.ORFICHENO && p.LGORFLINEREF == row.LGORFLINEREF))
                {
                    item.UOMREF = row.UOMREF;
                    item.UNITCODE = row.UNITCODE;
                }
                
            }
            else if (e.Column == this.colTUNITCODE)
            {
                PRO_ORDERLINE_VIEW row = (PRO_ORDERLINE_VIEW)this.orderLineGridView.GetRow(e.RowHandle);
                foreach (var item in _lineDataSource.Where(p => p.ITEMREF == row.ITEMREF && p.USREF == row.USREF && p.ORFICHENO == row.ORFICHENO && p.LGORFLINEREF == row.LGORFLINEREF))
                {
                    item.TUOMREF = row.TUOMREF;
                    item.TUNITCODE = row.TUNITCODE;
                }
            }
            else if (e.Column == this.colDESCRIPTION)
            {
                PRO_ORDERLINE_VIEW row = (PRO_ORDERLINE_VIEW)this.orderLineGridView.GetRow(e.RowHandle);
                foreach (var item in _lineDataSource.Where(p => p.ITEMREF == row.ITEMREF && p.USREF == row.USREF && p.ORFICHENO == row.ORFICHENO && p.LGORFLINEREF == row.LGORFLINEREF))
                {
                    item.DESCRIPTION = row.DESCRIPTION;
                }
            }
        }

        private void orderLineGridView_DoubleClick(object sender, EventArgs e)
        {
            // A double-click toggles the detail (variant) view of the focused row.
            if (this.orderLineGridView.GetMasterRowExpanded(this.orderLineGridView.FocusedRowHandle))
            {
                this.orderLineGridView.CollapseMasterRow(this.orderLineGridView.FocusedRowHandle);
            }
            else
            {
                this.orderLineGridView.ExpandMasterRow(this.orderLineGridView.FocusedRowHandle);
            }
        }

        private void variantLineGridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "AMOUNT")
            {
                var mainRow = (PRO_ORDERLINE_VIEW)this.orderLineGridView.GetFocusedRow();
                // The entries are grouped by item, unit and configurability, and the first group's
                // AMOUNT sum is used. For example, variants of 3, 5 and 2 give the main row 10.
                // Entries with a different UOMREF land in separate groups, and only the first
                // group counts.
                var data = _lineDataSource
                                        .Where(p => p.ITEMREF == mainRow.ITEMREF && p.USREF == mainRow.USREF && p.ORFICHENO == mainRow.ORFICHENO && p.LGORFLINEREF == mainRow.LGORFLINEREF)
                                        .GroupBy(o => new { o.ITEMREF, o.USREF, o.UOMREF, o.ITEMCODE, o.ITEMNAME, o.UNITCODE, o.CANCONFIGURE, o.ORFICHENO })
                                        .Select(grp => new
                                        {
                                            AMOUNT = grp.Sum(p => p.AMOUNT)
                                        }).FirstOrDefault();
                mainRow.AMOUNT = data.AMOUNT;
                // AMOUNT was set directly on the row object, so the grid must be told to redraw
                // that row.
                this.orderLineGridView.RefreshRow(this.orderLineGridView.FocusedRowHandle);
            }
        }

        private void variantLineGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Keeps SelectedChildLine on the variant row that currently has focus.
            this.SelectedChildLine = (PRO_ORDERLINE_VIEW)(sender as GridView).GetFocusedRow();
        }

        private void variantLineGridView_InvalidValueException(object sender, InvalidValueExceptionEventArgs e)
        {
            // Stops the grid from showing its default error dialog for invalid variant cell
            // values.
            e.ExceptionMode = ExceptionMode.Ignore;
        }
        #endregion
        

        private void unitRepositoryItemLookUpEdit_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // A line with a positive STAMOUNT cannot change its unit.
            if (this.SelectedLine.STAMOUNT > 0)
                e.Cancel = true;
            
            // İrsaliye bağlı siparişlerde birim değişikliğini engelle
            if (this.SelectedLine.LGORFLINEREF != null)
                e.Cancel = true;

            // Finds the picked unit's record by its code so that its conversion factors can be
            // checked.
            LG_UNITS_VIEW newValue = this.UnitDataSource.Single(u => u.CODE == (string)e.NewValue);

            // A null factor counts as 1 and passes. A factor within Double.Epsilon of zero cancels
            // the change and shows a warning.
            if (Math.Abs(newValue.CONVFACT1 ?? 1) < Double.Epsilon
                || Math.Abs(newValue.CONVFACT2 ?? 1) < Double.Epsilon)
            {
                e.Cancel = true;
                ApplicationForm.ShowWarningMessage(MessageResources.you_cannot_operate_on_this_unit);
            }

            // UnitChanged is raised with the new unit code only if none of the checks above
            // cancelled the edit.
            if (!e.Cancel)
            {
                ApplicationForm.RaiseEvent(UnitChanged, e.NewValue.ToString());
            }
        }

        private void tunitRepositoryItemLookUpEdit_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // The TUnit lookup has none of the unit checks and always raises TUnitChanged with the
            // new value.
            ApplicationForm.RaiseEvent(TUnitChanged, e.NewValue.ToString());
        }

        #region Bar Button Events

        private void doDefaultDesignBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The stream is rewound first, because an earlier restore leaves its position at the
            // end.
            this.defaultLayout.Position = 0;
            this.orderLineGridView.RestoreLayoutFromStream(this.defaultLayout);
        }

        private void detailLineResetLineBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(ResetLine);
        }

        private void orderInfosBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The clicked button is passed along with the tab page to be shown.
            selectTab(this.orderInfosXtraTabPage, (BarButtonItem) e.Item);
        }

        private void orderFeaturesBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            selectTab(this.orderFeaturesXtraTabPage, (BarButtonItem) e.Item);
        }

        #endregion

        private void invoiceNoButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ApplicationForm.RaiseEvent(InvoiceSelection);
        }

        #region BarButtonItems

        private void hideEqualDataBarCheckItem_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // Sends the item's new checked state to the subscribers.
            ApplicationForm.RaiseEvent(HideEqualData, this.hideEqualDataBarCheckItem.Checked);
        }

        #endregion

        private void dispatchNoButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ApplicationForm.RaiseEvent(DispatchSelection);
        }

        private void detailLineMenuPasteButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Validate commits any pending editor value before the paste is handled.
            this.Validate();
            ApplicationForm.RaiseEvent(ItemsPaste);
        }
        /// <summary>
        /// Disposes the designer's components container when disposing is true, then calls the base
        /// Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
