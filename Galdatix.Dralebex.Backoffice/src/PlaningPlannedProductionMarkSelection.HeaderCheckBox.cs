using System.Drawing;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class PlaningPlannedProductionMarkSelection
    {
        /// <summary>
        /// Draws the header check box of the mark column, ticked when every row is marked.
        /// </summary>
        void drawCheckBox(Graphics g, Rectangle r, bool pChecked)
        {
            var size = 13;
            var box = new Rectangle(r.X + (r.Width - size) / 2, r.Y + (r.Height - size) / 2, size, size);
            ControlPaint.DrawCheckBox(g, box, pChecked ? ButtonState.Checked | ButtonState.Flat : ButtonState.Normal | ButtonState.Flat);
        }
    }
}
