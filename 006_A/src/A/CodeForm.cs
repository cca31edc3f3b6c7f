using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// Asks for a code for one value of the return (table, column, row) and stores it there.
    /// </summary>
    public class CodeForm : TableForm
    {
        private readonly TextBox code = new TextBox { Dock = DockStyle.Top };

        public CodeForm(string title, string table, string column, int row)
        {
            Text = title;
            Size = new Size(420, 150);
            Tabs.Visible = false;
            Controls.Add(code);
            code.BringToFront();
            TaxEngineManager engine = TaxApplication.CurrentEngineManager;
            code.Text = engine.GetString(table, column, row);
            FormClosing += (s, e) =>
            {
                if (DialogResult == DialogResult.OK && engine.FindTable(table) != null)
                    engine.SetData(table, column, row, code.Text);
            };
        }
    }
}
