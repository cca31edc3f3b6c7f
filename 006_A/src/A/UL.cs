using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// A table of the window's data (WW.W()).
    /// </summary>
    public class UL : JD
    {
        public UL(string[,] rows) : base(rows)
        {
        }
    }
}
