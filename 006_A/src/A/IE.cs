using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// Edits the RRSP contributions.
    /// </summary>
    public class IE : TableForm
    {
        public IE() : base(TaxApplication.CurrentEngineManager, "RRSP1Details", "RRSP2Details", "RRSPLimit")
        {
        }
    }
}
