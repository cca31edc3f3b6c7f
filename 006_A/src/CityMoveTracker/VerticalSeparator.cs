using System.Drawing;
using System.Windows.Forms;

namespace CityMoveTracker
{
    public class VerticalSeparator : System.Windows.Forms.Control
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        private System.Drawing.Color color1 = System.Drawing.Color.Black;

        public VerticalSeparator()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion

        [System.ComponentModel.Description("Gets or sets the color of the divider line")]
        [System.ComponentModel.Category("Appearance")]
        public System.Drawing.Color DividerColor
        {
            get { return color1; }
            // Invalidate makes the control repaint at once in the new colour.
            set { color1 = value; Invalidate(); }
        }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs pe)
        {
            SolidBrush theBrush = new SolidBrush(this.DividerColor);
            try
            {
                // The whole clip area is filled, so the control's bounds are the line and its
                // width sets the thickness.
                pe.Graphics.FillRectangle(theBrush, pe.ClipRectangle);
            }
            finally
            {
                // Released in finally so the brush is disposed even if painting throws.
                theBrush.Dispose();
            }
        }
    }
}
