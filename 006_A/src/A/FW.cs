using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// A notice downloaded at start or from the menu.
    /// </summary>
    public class FW : TextForm
    {
        public FW(string notice) : base(notice)
        {
            Text = BQ.R(30468) + TaxEngineManager.TAX_YEARST;
        }
    }
}
