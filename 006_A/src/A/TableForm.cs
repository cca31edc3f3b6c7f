using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// A dialog that edits tables of a return, one tab per table, rows as grid lines. A table the
    /// return does not hold is named on its tab as missing.
    /// </summary>
    public class TableForm : Form
    {
        protected readonly TabControl Tabs = new TabControl { Dock = DockStyle.Fill };
        protected readonly Panel Buttons = new Panel { Dock = DockStyle.Bottom, Height = 40 };
        protected readonly Button Ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Size = new Size(90, 28) };
        protected readonly Button Cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Size = new Size(90, 28) };

        public TableForm()
        {
            Size = new Size(720, 480);
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            MinimizeBox = false;
            Ok.Location = new Point(Buttons.Width - 200, 6);
            Cancel.Location = new Point(Buttons.Width - 100, 6);
            Ok.Anchor = Cancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            Buttons.Controls.Add(Ok);
            Buttons.Controls.Add(Cancel);
            Controls.Add(Tabs);
            Controls.Add(Buttons);
            AcceptButton = Ok;
            CancelButton = Cancel;
        }

        public TableForm(TaxEngineManager engine, params string[] tables) : this()
        {
            Text = string.Join(", ", tables);
            foreach (string name in tables)
                AddTable(engine == null ? null : engine.FindTable(name), name);
        }

        protected void AddTable(DataTable table, string name)
        {
            TabPage page = new TabPage(name);
            if (table == null)
                page.Controls.Add(new Label { Text = name + ": the return holds no such table.", Dock = DockStyle.Fill });
            else
                page.Controls.Add(new DataGridView { DataSource = table, Dock = DockStyle.Fill, AllowUserToAddRows = true });
            Tabs.TabPages.Add(page);
        }
    }
}
