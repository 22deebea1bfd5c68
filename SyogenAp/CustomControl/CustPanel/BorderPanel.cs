/*
 * A Panel that draws a one-pixel rectangle in BorderColor around its edge after its normal
 * painting, and repaints whenever the colour changes.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CustomControl.CustPanel
{
    /// <summary>
    /// 枠線色を指定できるパネル
    /// </summary>
    public class BorderPanel : Panel
    {
        private Color _borderColor = Color.MediumBlue;

        /// <summary>枠線色</summary>
        public Color BorderColor
        {
            get { return _borderColor; }
            set
            {
                _borderColor = value;
                // Invalidate queues a repaint, so the new colour shows without waiting for another
                // cause to repaint.
                this.Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = new Pen(_borderColor))
            {
                // DrawRectangle includes the right and bottom edge, so for a 100×50 panel the
                // rectangle must end at 99 and 49 to stay visible.
                e.Graphics.DrawRectangle(pen, 0, 0, this.Width - 1, this.Height - 1);
            }
        }
    }
}
