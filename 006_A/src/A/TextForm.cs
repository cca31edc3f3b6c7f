using System.Drawing;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// A window that shows a text, with a Close button.
    /// </summary>
    public class TextForm : Form
    {
        protected readonly TextBox Body = new TextBox { Multiline = true, ReadOnly = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Vertical, BackColor = SystemColors.Window };
        protected readonly FE Bar = new FE { Dock = DockStyle.Bottom, Height = 44 };

        public TextForm(string text)
        {
            Size = new Size(560, 360);
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            Body.Text = text ?? "";
            Controls.Add(Body);
            Controls.Add(Bar);
            Bar.A += (s, e) => Close();
            Bar.M = true;
            CancelButton = Bar.CloseButton;
        }
    }
}
