/*
 * Colors the rows of a DevExpress GridView by how long each record has been open. The constructor
 * hooks RowCellStyle and loads all ORDER_GRIDCOLOR rows once, so later changes to that table are
 * seen only by a new instance. On each cell style request, the handler reads the row's entity and
 * getColor maps its Date and Status to a color.
 */
using Galdatix.Dralebex.Entity;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace Galdatix.Dralebex.Backoffice
{
    public class ColoredGrid<TEntity> where TEntity : class, IColoredGrid
    {
        private GridView _gridView;

        private IList<ORDER_GRIDCOLOR> _gridColors;

        public ColoredGrid(GridView gridView)
        {
            _gridView = gridView;
            _gridView.RowCellStyle += gridView_RowCellStyle;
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
                // Picks the rule with the largest LATEDAYS that does not exceed the age: with
                // thresholds 3 and 7, a 5-day-old record gets the color for 3, while a 2-day-old
                // record matches none and keeps the default.
                var gridColor = _gridColors.OrderByDescending(p => p.LATEDAYS).FirstOrDefault(p => p.LATEDAYS <= lateDays);
                if (gridColor != null)
                {
                    return ColorTranslator.FromHtml(gridColor.COLOR);
                }
            }
            return defaultColor;
        }

        void gridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            TEntity entity = (TEntity)_gridView.GetRow(e.RowHandle);
            if (entity != null)
            {
                Color c = getColor(e.Appearance.BackColor, entity.Date, entity.Status);
                // Cells that got no rule color keep the grid's own appearance, including its
                // normal focused-row style.
                if (!c.Equals(e.Appearance.BackColor))
                {
                    if (e.RowHandle == _gridView.FocusedRowHandle)
                        e.Appearance.BackColor = ControlPaint.Dark(c, 0F);
                    else
                        e.Appearance.BackColor = c;
                }
            }
        }
    }
}
