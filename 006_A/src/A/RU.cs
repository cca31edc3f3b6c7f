using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// A panel drawn as a rounded box: filled from GN to AN (WN when both are unset), border TN with
    /// an inner line MN to IN, corner radius HN.
    /// </summary>
    public class RU : Panel
    {
        public Color TN = Color.Gray, GN = Color.Empty, AN = Color.Empty, WN = Color.Empty, MN = Color.Empty, IN = Color.Empty;
        public int HN = 1;

        public RU()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle r = new Rectangle(0, 0, Width - 1, Height - 1);
            if (r.Width <= 0 || r.Height <= 0)
                return;
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            using (GraphicsPath path = CS.Round(r, HN / 2))
            {
                Color top = GN != Color.Empty ? GN : WN, bottom = AN != Color.Empty ? AN : top;
                if (top != Color.Empty)
                    using (Brush fill = new LinearGradientBrush(r, top, bottom, LinearGradientMode.Vertical))
                        e.Graphics.FillPath(fill, path);
                using (Pen border = new Pen(TN))
                    e.Graphics.DrawPath(border, path);
            }
            if (MN != Color.Empty && r.Width > 2 && r.Height > 2)
            {
                Rectangle inner = Rectangle.Inflate(r, -1, -1);
                using (GraphicsPath path = CS.Round(inner, HN / 2))
                using (Brush line = new LinearGradientBrush(inner, MN, IN == Color.Empty ? MN : IN, LinearGradientMode.Vertical))
                using (Pen pen = new Pen(line))
                    e.Graphics.DrawPath(pen, path);
            }
        }
    }
}
