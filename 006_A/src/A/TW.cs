using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// Edits the representative's authorization (T1013).
    /// </summary>
    public class TW : TableForm
    {
        public TW() : base(TaxApplication.CurrentEngineManager, "T1013")
        {
        }
    }
}
