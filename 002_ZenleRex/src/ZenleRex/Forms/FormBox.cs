using System.Drawing;
using ZenleRex.TaxEngine;

namespace ZenleRex.Forms
{
    /// <summary>
    /// A rectangle of a form page; the base of the elements drawn in a box.
    /// </summary>
    public class FormBox : FormElement
    {
        public int X, Top, W, H;

        public override void Bbox(ref Coordinate min, ref Coordinate max)
        {
            min = new Coordinate(X, Top);
            max = new Coordinate(X + W, Top + H);
        }

        public override void MinusY(int dy)
        {
            Top -= dy;
        }

        public override void PlusY(int dy)
        {
            Top += dy;
        }

        public override FormElement Clone()
        {
            return (FormElement)MemberwiseClone();
        }

        public override void Draw(System.Drawing.Graphics g, TaxEngineManager engine, float scale)
        {
            if (Shown)
                g.DrawRectangle(Pens.Black, X * scale, Top * scale, W * scale, H * scale);
        }
    }
}
