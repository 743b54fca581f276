/*
 * Adds a right-click menu to one grid column's header whose two items set that column to true or
 * false in every row the view shows. The constructor wires the view's MouseUp handler and builds
 * the popup before any click can arrive. The handler shows the popup only under the right
 * conditions. Each menu item calls the shared bulk setter with its flag.
 */
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Galdatix.Dralebex.Backoffice.Properties;
using System.Drawing;
using System.Windows.Forms;
namespace Galdatix.Dralebex.Backoffice
{
    public class CheckAllColumn
    {
        /// <summary>
        /// The view being watched and the single column whose header opens the menu and whose cells
        /// are written.
        /// </summary>
        private GridView _gridView;
        private GridColumn _column;
        private PopupMenu popupMenu;
        private BarManager barManager;


        public CheckAllColumn(GridView gridView, GridColumn column)
        {
            _gridView = gridView;
            _column = column;
            _gridView.MouseUp += new MouseEventHandler(gridView_MouseUp);
            barManager = new BarManager();
            createPopup();
        }

        private void gridView_MouseUp(object sender, MouseEventArgs e)
        {
            // Hit-tests the current cursor position, translated into the grid control's client
            // coordinates.
            Point pt = _gridView.GridControl.PointToClient(Control.MousePosition);
            GridHitInfo info = _gridView.CalcHitInfo(pt);
            // The popup opens only when the right button is released over this column's header, so
            // clicks on cells or other headers do nothing.
            if (info.HitTest == GridHitTest.Column
                    && info.Column == _column
                    && (e.Button & MouseButtons.Right) != 0)
            {
                popupMenu.ShowPopup(Control.MousePosition);
            }
        }

        private void createPopup()
        {
            popupMenu = new PopupMenu(barManager);
            // Both items and the popup belong to the same BarManager, and their captions come from
            // FormResources.
            BarButtonItem checkAllBarButtonItem = new BarButtonItem(barManager, FormResources.select_all);
            checkAllBarButtonItem.ItemClick += new ItemClickEventHandler(checkAllBarButtonItem_ItemClick);
            popupMenu.ItemLinks.Add(checkAllBarButtonItem);

            BarButtonItem uncheckAllBarButtonItem = new BarButtonItem(barManager, FormResources.remove_all);
            uncheckAllBarButtonItem.ItemClick += new ItemClickEventHandler(uncheckAllBarButtonItem_ItemClick);
            popupMenu.ItemLinks.Add(uncheckAllBarButtonItem);
        }

        private void checkAll(bool check)
        {
            // Walks visible row indices, not data source rows, so only rows the view currently
            // shows are set; with three rows shown, indices 0 to 2 become row handles and each
            // cell gets the flag.
            for (int i = 0; i < _gridView.RowCount; i++)
            {
                var rowHandle = _gridView.GetVisibleRowHandle(i);
                _gridView.SetRowCellValue(rowHandle, _column, check);
            }
        }

        private void checkAllBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            checkAll(true);
        }

        private void uncheckAllBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            checkAll(false);
        }
    }
}
