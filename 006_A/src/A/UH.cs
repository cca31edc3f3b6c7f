using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// Shown at the first start: once closed with OK it is not shown again (the flag the window
    /// tests, BQ.R(102963) set to BQ.R(16469)).
    /// </summary>
    public class UH : TextForm
    {
        public UH() : base(BQ.R(30468) + " " + TaxEngineManager.TAX_YEARST)
        {
            Text = BQ.R(30468) + TaxEngineManager.TAX_YEARST;
            FormClosed += (s, e) => ApplicationStorage.SetProperty(BQ.R(102963), BQ.R(16469));
        }
    }
}
