/*
 * Paints the progress bar itself: a native track when visual styles allow, then a flat blue fill
 * sized to the current value.
 */
using System.Windows.Forms;
using System.Drawing;

namespace Custom.FPManager.Multilang
{
    public class BaseProgressBar : System.Windows.Forms.ProgressBar
    {

        public BaseProgressBar()
        {
            // UserPaint routes drawing through the OnPaint override below.
            SetStyle(ControlStyles.UserPaint, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            SolidBrush brush = null;
            Rectangle rec = new Rectangle(0, 0, this.Width, this.Height);
            // Fraction of the range done, e.g. Minimum 0, Maximum 200, Value 50 gives 0.25.
            double scaleFactor =
                ((double)Value - (double)Minimum) /
                ((double)Maximum - (double)Minimum);
            if (ProgressBarRenderer.IsSupported)
            {
                ProgressBarRenderer.DrawHorizontalBar(e.Graphics, rec);
            }
            // The fill is inset 2 pixels per side: a 204-pixel bar at 0.25 fills 47 pixels from
            // x=2.
            rec.Width = (int)((rec.Width * scaleFactor) - 4);
            rec.Height = rec.Height - 4;
            brush = new SolidBrush(Color.FromArgb(29, 113, 184));
            e.Graphics.FillRectangle(brush, 2, 2, rec.Width, rec.Height);
            brush.Dispose();
        }
    }
}
