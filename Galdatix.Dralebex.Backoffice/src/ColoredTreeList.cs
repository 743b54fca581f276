/*
 * Paints the cells of a DevExpress TreeList by record age, the same way as the grid version, and
 * frames rows whose PRO_ORDERFICHE_VIEW record has ISLOGOCHANGED set. The constructor hooks
 * CustomDrawNodeCell and loads the ORDER_GRIDCOLOR table once. For each cell, the handler picks a
 * color, fills the cell and draws its text itself, then adds frame lines through
 * drawLogoChangedBorder.
 */
using Galdatix.Dralebex.Entity;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace Galdatix.Dralebex.Backoffice
{
    public class ColoredTreeList<TEntity> where TEntity : class, IColoredGrid
    {
        private TreeList _treeList;

        private IList<ORDER_GRIDCOLOR> _gridColors;

        private const int logoChangedBorderWidth = 2;

        private static readonly Color logoChangedBorderColor = Color.FromArgb(45, 45, 45);

        public ColoredTreeList(TreeList treeList)
        {
            _treeList = treeList;
            _treeList.CustomDrawNodeCell += treeList_CustomDrawNodeCell;
            getGridColor();
        }

        private void getGridColor()
        {
            using (EntityModelContainer dbContext = new EntityModelContainer())
            {
                _gridColors = dbContext.ORDER_GRIDCOLOR.ToList();
            }
        }

        private Color getColor(Color defaultColor, DateTime date, int status)
        {
            //sadece open girdilerde renk greceklerşir. 
            int[] openStatus = new int[] { 0, 1, 2, 5, 6, 7, 8, 9, 10 };
            if (openStatus.Any(p => p == status))
            {
                double lateDays = (DateTime.Now - date).TotalDays;
                // Chooses the rule with the largest LATEDAYS that does not exceed the record's age
                // in days; if none qualifies, or the status is not in openStatus, the default
                // color is returned.
                var gridColor = _gridColors.OrderByDescending(p => p.LATEDAYS).FirstOrDefault(p => p.LATEDAYS <= lateDays);
                if (gridColor != null)
                {
                    return ColorTranslator.FromHtml(gridColor.COLOR);
                }
            }
            return defaultColor;
        }

        void treeList_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            TEntity entity = (TEntity)_treeList.GetDataRecordByNode(e.Node);
            if (entity != null)
            {
                bool logoChanged = entity is PRO_ORDERFICHE_VIEW && (entity as PRO_ORDERFICHE_VIEW).ISLOGOCHANGED == true;
                // A changed logo takes a fixed color ahead of any age rule.
                Color c = logoChanged ? ColorTranslator.FromHtml("#ffb7b7") : getColor(e.Appearance.BackColor, entity.Date, entity.Status);
                // The logoChanged test forces custom drawing even when the fixed color matches the
                // default, so those rows still get their frame.
                if (!c.Equals(e.Appearance.BackColor) || logoChanged)
                {
                    Brush backBrush = (e.Node != (sender as TreeList).FocusedNode)
                     ? e.Cache.GetSolidBrush(c)
                     : e.Cache.GetSolidBrush(ControlPaint.Dark(c, 0F));
                    Rectangle textRect = e.Bounds;
                    // The text is moved 4 pixels in so it does not sit on the cell's left edge.
                    textRect.X += 4;
                    e.Cache.FillRectangle(backBrush, e.Bounds);
                    e.Cache.DrawString(e.CellText, e.Appearance.Font, e.Appearance.GetForeBrush(e.Cache), textRect, e.Appearance.GetStringFormat()); 

                    if (logoChanged)
                    {
                        drawLogoChangedBorder(sender, e);
                    }

                    // Marks the cell as drawn so the tree list skips its own painting, which would
                    // otherwise cover the fill and the frame.
                    e.Handled = true;
                }
            }
        }

        private void drawLogoChangedBorder(object sender, CustomDrawNodeCellEventArgs e)
        {
            TreeList treeList = sender as TreeList;
            if (treeList == null || treeList.VisibleColumns.Count == 0)
                return;

            int inset = 1;

            int x0 = e.Bounds.Left;
            int x1 = e.Bounds.Right - 1;
            int y0 = e.Bounds.Top + inset;
            int y1 = e.Bounds.Bottom - 1 - inset;

            e.Cache.DrawLine(x0, y0, x1, y0, ColoredTreeList<TEntity>.logoChangedBorderColor, ColoredTreeList<TEntity>.logoChangedBorderWidth);
            e.Cache.DrawLine(x0, y1, x1, y1, ColoredTreeList<TEntity>.logoChangedBorderColor, ColoredTreeList<TEntity>.logoChangedBorderWidth);

            if (e.Column == treeList.VisibleColumns[0])
            {
                int xleft = e.Bounds.Left + inset;
                e.Cache.DrawLine(xleft, e.Bounds.Top, xleft, e.Bounds.Bottom - 1, ColoredTreeList<TEntity>.logoChangedBorderColor, ColoredTreeList<TEntity>.logoChangedBorderWidth);
            }
            if (e.Column == treeList.VisibleColumns[treeList.VisibleColumns.Count - 1])
            {
                int xright = e.Bounds.Right - 1 - inset;
                e.Cache.DrawLine(xright, e.Bounds.Top, xright, e.Bounds.Bottom - 1, ColoredTreeList<TEntity>.logoChangedBorderColor, ColoredTreeList<TEntity>.logoChangedBorderWidth);
            }

        }
    }
}
