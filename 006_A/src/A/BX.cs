using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// The crash window: what went wrong, where.
    /// </summary>
    public class BX : TextForm
    {
        public BX(string details) : base(details)
        {
            Text = BQ.R(30468) + TaxEngineManager.TAX_YEARST;
        }
    }
}
