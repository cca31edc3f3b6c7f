using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// Edits the Quebec return's line 128 (TP-1).
    /// </summary>
    public class YD : TableForm
    {
        public YD(TaxEngineManager engine) : base(engine, "TP1")
        {
        }
    }
}
