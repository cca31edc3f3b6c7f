using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// Actions that form pages and the window start: K shows a table of rows, N the same with a
    /// row selected.
    /// </summary>
    public static class UD
    {
        public delegate void RowsHandler(string[,] rows);
        public delegate void SelectedRowsHandler(string[,] rows, int selected);

        public static event RowsHandler K;
        public static event SelectedRowsHandler N;

        /// <summary>
        /// Shows the values of the return's letter settings (the table the letter reads).
        /// </summary>
        public static void GT()
        {
            System.Data.DataTable table = TaxApplication.CurrentEngineManager.FindTable("Settings");
            if (table == null || K == null)
                return;
            string[,] rows = new string[table.Columns.Count, 2];
            for (int i = 0; i < table.Columns.Count; i++)
            {
                rows[i, 0] = table.Columns[i].ColumnName;
                rows[i, 1] = table.Rows.Count == 0 ? "" : Convert.ToString(table.Rows[0][i]);
            }
            K(rows);
        }

        /// <summary>
        /// Exports the return's data to an XML file the user names.
        /// </summary>
        public static void LT()
        {
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = "XML (*.xml)|*.xml" })
                if (dialog.ShowDialog() == DialogResult.OK)
                    TaxApplication.CurrentEngineManager.DataCache.WriteXml(dialog.FileName);
        }

        public static void Select(string[,] rows, int selected)
        {
            if (N != null)
                N(rows, selected);
        }
    }
}
