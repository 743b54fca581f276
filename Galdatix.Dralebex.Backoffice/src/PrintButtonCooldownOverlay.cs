using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Shows a print button's remaining cooldown as a bar along its bottom edge, shrinking from the
    /// full width at the start of the cooldown to nothing when it ends.
    /// </summary>
    public sealed class PrintButtonCooldownOverlay
    {
        private readonly SimpleButton button;
        private int remainingSeconds;
        private int durationSeconds;

        private PrintButtonCooldownOverlay(SimpleButton pButton)
        {
            button = pButton;
            button.Paint += button_Paint;
        }

        public static PrintButtonCooldownOverlay Attach(SimpleButton pButton)
        {
            return new PrintButtonCooldownOverlay(pButton);
        }

        /// <summary>
        /// pRemainingSeconds of pDurationSeconds are left; 0 (or no duration) hides the bar.
        /// </summary>
        public void UpdateCooldown(int pRemainingSeconds, int pDurationSeconds)
        {
            if (remainingSeconds == pRemainingSeconds && durationSeconds == pDurationSeconds)
                return;

            remainingSeconds = pRemainingSeconds;
            durationSeconds = pDurationSeconds;
            button.Invalidate();
        }

        private void button_Paint(object sender, PaintEventArgs e)
        {
            if (remainingSeconds <= 0 || durationSeconds <= 0)
                return;

            int width = button.Width * System.Math.Min(remainingSeconds, durationSeconds) / durationSeconds;
            using (var brush = new SolidBrush(Color.FromArgb(160, Color.OrangeRed)))
                e.Graphics.FillRectangle(brush, 0, button.Height - 4, width, 4);
        }
    }
}
