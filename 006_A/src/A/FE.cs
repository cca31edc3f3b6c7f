using System;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// The button bar at the foot of a message window: its Close button raises A. M shows the
    /// button (a bar without it only frames the window).
    /// </summary>
    public class FE : Panel
    {
        private readonly Button close = new Button();

        public event EventHandler A;

        public FE()
        {
            close.Text = "Close";
            close.Size = new System.Drawing.Size(90, 28);
            close.Visible = false;
            close.Click += (s, e) => A?.Invoke(this, e);
            Controls.Add(close);
            Layout += (s, e) => close.Location = new System.Drawing.Point(ClientSize.Width - close.Width - 8, (ClientSize.Height - close.Height) / 2);
        }

        public bool M
        {
            get { return close.Visible; }
            set
            {
                close.Visible = value;
                if (FindForm() != null && value)
                    FindForm().CancelButton = close;
            }
        }

        internal Button CloseButton
        {
            get { return close; }
        }
    }
}
