using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// About: the product, its tax year and its version.
    /// </summary>
    public class TU : TextForm
    {
        public TU() : base(BQ.R(30468) + " " + TaxEngineManager.TAX_YEARST + Environment.NewLine + TaxFormProcessor.CurrentVersion + Environment.NewLine + TaxFormProcessor.BuildDate)
        {
            Text = BQ.R(72985);
            Size = new Size(360, 200);
        }
    }
}
