using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// A code (kind, such as the TPS list) of a value of the return.
    /// </summary>
    public class OH : CodeForm
    {
        public OH(string kind, string table, string column, int row) : base(kind, table, column, row)
        {
        }
    }
}
