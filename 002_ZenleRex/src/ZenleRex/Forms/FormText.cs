using System.Drawing;
using ZenleRex.TaxEngine;

namespace ZenleRex.Forms
{
    /// <summary>
    /// A text of a form page; its box is its top left corner and the size it is given.
    /// </summary>
    public class FormText : FormBox, IFormText
    {
        public float Size = 10;

        public string Text { get; set; }

        public float Y
        {
            get { return Top; }
        }

        public override void Draw(System.Drawing.Graphics g, TaxEngineManager engine, float scale)
        {
            if (!Shown || string.IsNullOrEmpty(Text))
                return;
            using (Font font = new Font(FontFamily.GenericSansSerif, Size * scale, GraphicsUnit.Pixel))
                g.DrawString(Text, font, Brushes.Black, X * scale, Top * scale);
        }
    }
}
