using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// A table of rows of texts; the selected row is marked.
    /// </summary>
    public class JD : TableForm
    {
        public JD(string[,] rows) : this(rows, -1)
        {
        }

        public JD(string[,] rows, int selected)
        {
            System.Data.DataTable table = new System.Data.DataTable();
            for (int c = 0; c < rows.GetLength(1); c++)
                table.Columns.Add("" + (c + 1));
            for (int r = 0; r < rows.GetLength(0); r++)
                table.Rows.Add(Enumerable.Range(0, rows.GetLength(1)).Select(c => (object)rows[r, c]).ToArray());
            AddTable(table, "");
            DataGridView grid = (DataGridView)Tabs.TabPages[0].Controls[0];
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            if (selected >= 0 && selected < table.Rows.Count)
                Shown += (s, e) => grid.Rows[selected].Selected = true;
        }
    }
}
