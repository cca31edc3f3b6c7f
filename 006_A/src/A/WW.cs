using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// The window's data as a table: the files opened last (name, path).
    /// </summary>
    public static class WW
    {
        public static string[,] W()
        {
            StringCollection history = TaxApplication.FileHistory;
            string[,] rows = new string[history.Count, 2];
            for (int i = 0; i < history.Count; i++)
            {
                int split = history[i].IndexOf(';');
                rows[i, 0] = split < 0 ? history[i] : history[i].Substring(0, split);
                rows[i, 1] = split < 0 ? "" : history[i].Substring(split + 1);
            }
            return rows;
        }
    }
}
