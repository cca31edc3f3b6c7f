using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// Edits the CPP election (CPT30).
    /// </summary>
    public class TG : TableForm
    {
        public TG() : base(TaxApplication.CurrentEngineManager, "CPT20")
        {
        }
    }
}
