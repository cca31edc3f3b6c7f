using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// A clickable label drawn as a rounded button: background from JN to AN (CN while the mouse
    /// is over it), border GN of width UN, text WN (VN while the mouse is over it), shadow HN.
    /// IN is the background while pressed. EN is the description shown as a tooltip when AF is
    /// set.
    /// </summary>
    public class CS : Label
    {
        public enum AS { R, N }

        private static readonly ToolTip tip = new ToolTip();
        private bool over;
        private string description = "";

        public Color JN = Color.Transparent, AN = Color.Transparent, GN = Color.Black, VN = Color.Red, CN = Color.Empty, HN = Color.Empty, WN = Color.Black, IN = Color.Empty;
        private bool down;
        public int UN = 1;
        public bool DN, AF;
        public AS QN = AS.R;

        public CS()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
            BackColor = Color.Transparent;
            Cursor = Cursors.Hand;
        }

        public string EN
        {
            get { return description; }
            set
            {
                description = value ?? "";
                tip.SetToolTip(this, AF ? description : null);
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            over = true;
            if (AF)
                tip.SetToolTip(this, description);
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            over = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            down = true;
            Invalidate();
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            down = false;
            Invalidate();
            base.OnMouseUp(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle r = new Rectangle(0, 0, Width - 1, Height - 1);
            if (r.Width <= 0 || r.Height <= 0)
                return;
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            using (GraphicsPath path = Round(r, QN == AS.N ? 2 : Math.Min(UN * 2 + 4, Math.Min(r.Width, r.Height) / 2)))
            {
                if (HN != Color.Empty && HN != Color.Transparent)
                    using (Pen shadow = new Pen(HN))
                        e.Graphics.DrawLine(shadow, 2, r.Bottom, r.Right, r.Bottom);
                Color top = over && CN != Color.Empty ? CN : JN, bottom = over && CN != Color.Empty ? CN : AN;
                if (down && IN != Color.Empty)
                    top = bottom = IN;
                if (top.A != 0 || bottom.A != 0)
                    using (Brush fill = new LinearGradientBrush(r, top, bottom, LinearGradientMode.Vertical))
                        e.Graphics.FillPath(fill, path);
                if (DN || over)
                    using (Pen border = new Pen(GN, Math.Max(1, UN > 3 ? 1 : UN)))
                        e.Graphics.DrawPath(border, path);
            }
            Image image = Image ?? (ImageList != null && ImageIndex >= 0 && ImageIndex < ImageList.Images.Count ? ImageList.Images[ImageIndex] : null);
            if (image != null)
                e.Graphics.DrawImage(image, Place(image.Size, ImageAlign));
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, over ? VN : WN, Flags(TextAlign) | TextFormatFlags.WordBreak);
        }

        private Rectangle Place(Size size, ContentAlignment align)
        {
            int x = (Width - size.Width) / 2, y = (Height - size.Height) / 2;
            if ((align & (ContentAlignment.TopLeft | ContentAlignment.MiddleLeft | ContentAlignment.BottomLeft)) != 0) x = 2;
            if ((align & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0) x = Width - size.Width - 2;
            if ((align & (ContentAlignment.TopLeft | ContentAlignment.TopCenter | ContentAlignment.TopRight)) != 0) y = 2;
            if ((align & (ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight)) != 0) y = Height - size.Height - 2;
            return new Rectangle(new Point(x, y), size);
        }

        private static TextFormatFlags Flags(ContentAlignment align)
        {
            TextFormatFlags f = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter;
            if ((align & (ContentAlignment.TopLeft | ContentAlignment.MiddleLeft | ContentAlignment.BottomLeft)) != 0) f = TextFormatFlags.Left | TextFormatFlags.VerticalCenter;
            if ((align & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0) f = TextFormatFlags.Right | TextFormatFlags.VerticalCenter;
            if ((align & (ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight)) != 0) f = (f & ~TextFormatFlags.VerticalCenter) | TextFormatFlags.Bottom;
            if ((align & (ContentAlignment.TopLeft | ContentAlignment.TopCenter | ContentAlignment.TopRight)) != 0) f = f & ~TextFormatFlags.VerticalCenter;
            return f;
        }

        internal static GraphicsPath Round(Rectangle r, int radius)
        {
            GraphicsPath path = new GraphicsPath();
            int d = Math.Max(1, Math.Min(radius * 2, Math.Min(r.Width, r.Height)));
            path.AddArc(r.X, r.Y, d, d, 180, 90);
            path.AddArc(r.Right - d, r.Y, d, d, 270, 90);
            path.AddArc(r.Right - d, r.Bottom - d, d, d, 0, 90);
            path.AddArc(r.X, r.Bottom - d, d, d, 90, 90);
            path.CloseFigure();
            return path;
        }
    }
}
