using System.Drawing;
using ZenleRex.TaxEngine;

namespace ZenleRex.Forms
{
    /// <summary>
    /// An element of a form page, placed in page units.
    /// </summary>
    public abstract class FormElement
    {
        /// <summary>
        /// The zoom of the form pages, in percent.
        /// </summary>
        public static int ScaleFactor = 100;

        public TaxFormLanguage FormLanguage = TaxFormLanguage.Both;

        /// <summary>
        /// Sets min and max to the corners of the element.
        /// </summary>
        public abstract void Bbox(ref Coordinate min, ref Coordinate max);

        public abstract void MinusY(int dy);
        public abstract void PlusY(int dy);
        public abstract FormElement Clone();

        /// <summary>
        /// Draws the element at the scale (device pixels per page unit).
        /// </summary>
        public abstract void Draw(System.Drawing.Graphics g, TaxEngineManager engine, float scale);

        /// <summary>
        /// True when the element lies inside the area between the two corners.
        /// </summary>
        public bool Within(Coordinate topLeft, Coordinate bottomRight)
        {
            Coordinate min = default(Coordinate), max = default(Coordinate);
            Bbox(ref min, ref max);
            return min.X >= topLeft.X && min.Y >= topLeft.Y && max.X <= bottomRight.X && max.Y <= bottomRight.Y;
        }

        /// <summary>
        /// Shown in the language of the forms, or in both.
        /// </summary>
        protected bool Shown
        {
            get { return FormLanguage == TaxFormLanguage.Both || FormLanguage == global::ZenleRex.TaxEngine.TaxApplication.taxFormLanguage; }
        }
    }
}
