/*
 * Handles the grid and bar-menu events of the shipping order detail form. It tracks the focused
 * variant line, restores the grid's default layout, keeps the terminal group control's checkbox
 * styling after theme changes, signals line resets, switches tabs and disposes designer
 * components.
 */
using System;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraReports.UI;
using Galdatix.Dralebex.Entity;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class ShippingOrderFromEscrowDetailForm : DevExpress.XtraEditors.XtraForm, IOrderDetailView<ORDERFICHE, PRO_ORDERLINE_VIEW>
    {
        private void variantLineGridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // The focused row object becomes SelectedChildLine, so rows in this view are expected
            // to be PRO_ORDERLINE_VIEW instances.
            SelectedChildLine = (PRO_ORDERLINE_VIEW)(sender as GridView).GetFocusedRow();
        }

        private void doDefaultDesignBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The layout stream must be rewound first, because restoring reads from the current
            // position, which an earlier save or restore leaves at the end.
            defaultLayout.Position = 0L;
            orderLineGridView.RestoreLayoutFromStream(defaultLayout);
        }

        private void lookAndFeel_StyleChanged(object sender, EventArgs e)
        {
            // The handler is detached while the group control is reconfigured, so style changes
            // made by SetCheckedGroupControl do not re-enter it, and is then attached again.
            this.terminalsGroupControl.LookAndFeel.StyleChanged -= new EventHandler(this.lookAndFeel_StyleChanged);
            ApplicationMethods.SetCheckedGroupControl(this.terminalsGroupControl, this.checkAllTerminalsCheckEdit);
            this.terminalsGroupControl.LookAndFeel.StyleChanged += new EventHandler(this.lookAndFeel_StyleChanged);
        }

        private void detailLineResetLineBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(ResetLine);
        }

        private void orderInfosBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Both tab buttons pass themselves to selectTab along with their page.
            this.selectTab(orderInfosXtraTabPage, (DevExpress.XtraBars.BarButtonItem)e.Item);
        }

        private void orderFeaturesBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.selectTab(orderFeaturesXtraTabPage, (DevExpress.XtraBars.BarButtonItem)e.Item);
        }

        private void hideEqualDataBarCheckItem_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            // Designer components are freed only on an explicit dispose, not during finalization.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion
    }
}
