using System;
using System.Drawing;
using ZenleRex.TaxEngine;

namespace ZenleRex.Forms
{
    /// <summary>
    /// A box showing a value of the return, right-aligned, in its format when it has one.
    /// </summary>
    public class FormValueField : FormBox, IFormValueField
    {
        public string Form { get; set; }
        public string Field { get; set; }
        public int Row { get; set; }
        public string Format { get; set; }
        public bool ReadOnly { get; set; }

        public string Value(TaxEngineManager engine)
        {
            object value = engine.GetData(Form, Field, Row);
            IFormattable formattable = value as IFormattable;
            return formattable != null && !string.IsNullOrEmpty(Format) ? formattable.ToString(Format, null) : Convert.ToString(value);
        }

        public override void Draw(System.Drawing.Graphics g, TaxEngineManager engine, float scale)
        {
            if (!Shown)
                return;
            base.Draw(g, engine, scale);
            if (engine == null)
                return;
            RectangleF box = new RectangleF(X * scale, Top * scale, W * scale, H * scale);
            using (Font font = new Font(FontFamily.GenericSansSerif, Math.Max(1f, H * 0.6f * scale), GraphicsUnit.Pixel))
            using (StringFormat right = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center })
                g.DrawString(Value(engine), font, Brushes.Black, box, right);
        }
    }
}
