using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// The industry code (NAICS) of a value of the return.
    /// </summary>
    public class DG : CodeForm
    {
        public DG(string table, string column, int row) : base("NAICS", table, column, row)
        {
        }
    }
}
