using System.Drawing;
using System.Windows.Forms;
using ZenleRex.Forms;
using ZenleRex.TaxEngine;

namespace ZenleRex.Graphics
{
    /// <summary>
    /// One page of a tax form on Windows Forms: the page file's elements drawn at the zoom of
    /// the forms (FormElement.ScaleFactor), with the values of the return at the page's data row.
    /// </summary>
    public class TaxFormPage : Control
    {
        private readonly TaxEngineManager engine;
        private readonly FormContainer form = new FormContainer();
        private readonly bool showValues;

        /// <param name="offset">The place of the page below the form's first page, in pages.</param>
        public TaxFormPage(TaxEngineManager engine, int dataRow, int width, int height, float offset, string file, bool showValues)
        {
            this.engine = engine;
            this.showValues = showValues;
            form.Load(file, engine, dataRow);
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
            float scale = FormElement.ScaleFactor / 100f;
            Size = new Size((int)(width * scale) + 20, (int)(height * scale) + 20);
            Location = new Point(0, (int)(Height * offset));
        }

        /// <summary>
        /// The page is wider than high.
        /// </summary>
        public bool Landscape
        {
            get { return !form.Portrait; }
        }

        public void Redraw()
        {
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            form.Draw(e.Graphics, showValues ? engine : null, (Width - 20f) / form.PageWidth);
        }
    }
}
