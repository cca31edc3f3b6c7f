using System.Collections.Generic;
using System.Drawing;
using ZenleRex.TaxEngine;

namespace ZenleRex.Forms
{
    /// <summary>
    /// A group of elements (a line of a form, a heading): its box is the box of its elements.
    /// Form and Field name the value that decides whether a printout takes the line; a group
    /// without them is fixed layout.
    /// </summary>
    public class FormGroup : FormElement, IFormGroup
    {
        public string Form, Field;
        public List<FormElement> Elements = new List<FormElement>();

        public override void Bbox(ref Coordinate min, ref Coordinate max)
        {
            bool first = true;
            foreach (FormElement e in Elements)
            {
                Coordinate a = default(Coordinate), b = default(Coordinate);
                e.Bbox(ref a, ref b);
                if (first || a.X < min.X) min.X = a.X;
                if (first || a.Y < min.Y) min.Y = a.Y;
                if (first || b.X > max.X) max.X = b.X;
                if (first || b.Y > max.Y) max.Y = b.Y;
                first = false;
            }
        }

        public override void MinusY(int dy)
        {
            foreach (FormElement e in Elements)
                e.MinusY(dy);
        }

        public override void PlusY(int dy)
        {
            foreach (FormElement e in Elements)
                e.PlusY(dy);
        }

        /// <summary>
        /// A copy with copies of the elements.
        /// </summary>
        public override FormElement Clone()
        {
            FormGroup copy = (FormGroup)MemberwiseClone();
            copy.Elements = Elements.ConvertAll(e => e.Clone());
            return copy;
        }

        /// <summary>
        /// The elements are drawn by the page, which holds them too.
        /// </summary>
        public override void Draw(System.Drawing.Graphics g, TaxEngineManager engine, float scale)
        {
        }
    }
}
