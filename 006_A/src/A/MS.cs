using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// Asks for a return file's password: E is the message, D the backup file that can be
    /// opened instead (Retry), Z the password typed.
    /// </summary>
    public class MS : TableForm
    {
        private readonly Label message = new Label { Dock = DockStyle.Top, Height = 40 };
        private readonly TextBox password = new TextBox { Dock = DockStyle.Top, UseSystemPasswordChar = true };
        private readonly Button backup = new Button { Text = "Backup", DialogResult = DialogResult.Retry, Size = new Size(90, 28), Visible = false };
        private string file;

        public MS()
        {
            Size = new Size(420, 160);
            Tabs.Visible = false;
            Controls.Add(password);
            Controls.Add(message);
            backup.Location = new Point(8, 6);
            Buttons.Controls.Add(backup);
        }

        public string E
        {
            get { return message.Text; }
            set { message.Text = value; }
        }

        public string D
        {
            get { return file; }
            set
            {
                file = value;
                backup.Visible = !string.IsNullOrEmpty(value) && System.IO.File.Exists(value);
            }
        }

        public string Z
        {
            get { return password.Text; }
        }
    }
}
